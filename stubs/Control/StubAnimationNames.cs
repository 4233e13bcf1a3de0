// Stand-in: plays a character's animation names as the control enumerates them.
namespace DoubleAgent.Control.Stubs
{
    using System.Collections;

    public sealed class StubAnimationNames : IAnimationNames
    {
        private readonly string[] mNames;

        public StubAnimationNames(params string[] names)
        {
            mNames = names;
        }

        public IEnumerator GetEnumerator()
        {
            return mNames.GetEnumerator();
        }
    }
}
