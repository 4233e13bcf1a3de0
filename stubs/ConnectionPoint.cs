// Stand-in: plays the connection point of a COM event source, for the stand-ins of the control
// and the character server, and the part of the COM runtime that creates an event provider.
namespace DoubleAgent.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Keeps the sinks advised for one events interface by cookie and calls them when an event is
    /// raised.
    /// </summary>
    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Type mInterface;
        private readonly SortedDictionary<int, object> mSinks = new SortedDictionary<int, object>();
        private int mLastCookie;

        public ConnectionPoint(Type eventsInterface)
        {
            mInterface = eventsInterface;
        }

        /// <summary>
        /// What the COM runtime does on the first event added through an events interface: it
        /// creates the provider that the interface's ComEventInterfaceAttribute names, over the
        /// event source.
        /// </summary>
        public static object CreateEventProvider(Type eventInterface, object container)
        {
            ComEventInterfaceAttribute attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            return Activator.CreateInstance(attribute.EventProvider, container);
        }

        public int Count
        {
            get { return mSinks.Count; }
        }

        /// <summary>
        /// The connection point of the container for the IID, or the COM error
        /// CONNECT_E_NOCONNECTION for any other.
        /// </summary>
        public IConnectionPoint Find(Guid riid)
        {
            if (riid != mInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            return this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++mLastCookie;
            mSinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!mSinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, unchecked((int)0x80040200));
            }
        }

        /// <summary>
        /// Calls the events interface's method of that name on every sink advised now.
        /// </summary>
        public void Raise(string name, object[] args)
        {
            MethodInfo method = mInterface.GetMethod(name);
            foreach (object sink in new List<object>(mSinks.Values))
            {
                method.Invoke(sink, args);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
