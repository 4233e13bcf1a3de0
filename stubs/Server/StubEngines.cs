// Stand-in: plays a list of the server's voices or recognisers.
namespace DoubleAgent.Server.Native
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class StubEngines : IDaSvrTTSEngines, IDaSvrSREngines
    {
        private readonly object[] mEngines;

        public StubEngines(IEnumerable<object> engines)
        {
            mEngines = engines.ToArray();
        }

        public int Count
        {
            get { return mEngines.Length; }
        }

        ITTSEngine IDaSvrTTSEngines.this[int Index]
        {
            get { return (ITTSEngine)mEngines[Index]; }
        }

        ISREngine IDaSvrSREngines.this[int Index]
        {
            get { return (ISREngine)mEngines[Index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return mEngines.GetEnumerator();
        }
    }
}
