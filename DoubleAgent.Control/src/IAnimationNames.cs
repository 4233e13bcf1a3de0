namespace DoubleAgent.Control
{
    using System.Collections;

    /// <summary>
    /// A character's animation names, enumerated through the control's own enumerator.
    /// </summary>
    public interface IAnimationNames : IEnumerable
    {
    }
}
