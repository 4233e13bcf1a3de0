// Stand-in: plays the control as an event source. It gives the connection point for the
// control's events interface, hands each add and remove of an IEvents2 event to the
// EventProvider as the COM runtime does, and raises an event when a person would act.
namespace DoubleAgent.Control.Stubs
{
    using System;
    using System.Runtime.InteropServices.ComTypes;
    using DoubleAgent.Stubs;

    public sealed class StubControl : IEvents2, IConnectionPointContainer, IDisposable
    {
        private readonly ConnectionPoint mConnectionPoint = new ConnectionPoint(typeof(Native._DaCtlEvents2));
        private IEvents2 mProvider;

        internal ConnectionPoint ConnectionPoint
        {
            get { return mConnectionPoint; }
        }

        /// <summary>
        /// Created once for this object, on the first add or remove.
        /// </summary>
        private IEvents2 Provider
        {
            get
            {
                if (mProvider == null)
                {
                    mProvider = (IEvents2)ConnectionPoint.CreateEventProvider(typeof(IEvents2), this);
                }
                return mProvider;
            }
        }

        /// <summary>
        /// Calls the control's event of that name, with these arguments, on every advised sink.
        /// </summary>
        public void Raise(string name, params object[] args)
        {
            // Raise stands for a user or engine action and exists only on the stub. It calls the
            // sinks at once on the caller's thread, and because the call goes through reflection,
            // the argument types must match the event method's parameters.
            mConnectionPoint.Raise(name, args);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Only the _DaCtlEvents2 IID yields a connection point; any other IID throws
            // COMException with CONNECT_E_NOCONNECTION.
            ppCP = mConnectionPoint.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // Not supported here, whereas a COM connection point container enumerates its
            // connection points.
            throw new NotSupportedException();
        }

        /// <summary>
        /// What the COM runtime does when the control's object is released: it disposes the
        /// event provider.
        /// </summary>
        public void Dispose()
        {
            // The provider exists only if an event was ever added or removed, so a control that
            // never had handlers has nothing to dispose.
            if (mProvider != null)
            {
                ((IDisposable)mProvider).Dispose();
            }
        }

        public event ActivateInputEventHandler ActivateInput
        {
            add { Provider.ActivateInput += value; }
            remove { Provider.ActivateInput -= value; }
        }

        public event DeactivateInputEventHandler DeactivateInput
        {
            add { Provider.DeactivateInput += value; }
            remove { Provider.DeactivateInput -= value; }
        }

        public event ClickEventHandler Click
        {
            add { Provider.Click += value; }
            remove { Provider.Click -= value; }
        }

        public event DblClickEventHandler DblClick
        {
            add { Provider.DblClick += value; }
            remove { Provider.DblClick -= value; }
        }

        public event DragStartEventHandler DragStart
        {
            add { Provider.DragStart += value; }
            remove { Provider.DragStart -= value; }
        }

        public event DragCompleteEventHandler DragComplete
        {
            add { Provider.DragComplete += value; }
            remove { Provider.DragComplete -= value; }
        }

        public event ShowEventHandler Show
        {
            add { Provider.Show += value; }
            remove { Provider.Show -= value; }
        }

        public event HideEventHandler Hide
        {
            add { Provider.Hide += value; }
            remove { Provider.Hide -= value; }
        }

        public event RequestStartEventHandler RequestStart
        {
            add { Provider.RequestStart += value; }
            remove { Provider.RequestStart -= value; }
        }

        public event RequestCompleteEventHandler RequestComplete
        {
            add { Provider.RequestComplete += value; }
            remove { Provider.RequestComplete -= value; }
        }

        public event RestartEventHandler Restart
        {
            add { Provider.Restart += value; }
            remove { Provider.Restart -= value; }
        }

        public event ShutdownEventHandler Shutdown
        {
            add { Provider.Shutdown += value; }
            remove { Provider.Shutdown -= value; }
        }

        public event BookmarkEventHandler Bookmark
        {
            add { Provider.Bookmark += value; }
            remove { Provider.Bookmark -= value; }
        }

        public event CommandEventHandler Command
        {
            add { Provider.Command += value; }
            remove { Provider.Command -= value; }
        }

        public event IdleStartEventHandler IdleStart
        {
            add { Provider.IdleStart += value; }
            remove { Provider.IdleStart -= value; }
        }

        public event IdleCompleteEventHandler IdleComplete
        {
            add { Provider.IdleComplete += value; }
            remove { Provider.IdleComplete -= value; }
        }

        public event MoveEventHandler Move
        {
            add { Provider.Move += value; }
            remove { Provider.Move -= value; }
        }

        public event SizeEventHandler Size
        {
            add { Provider.Size += value; }
            remove { Provider.Size -= value; }
        }

        public event BalloonShowEventHandler BalloonShow
        {
            add { Provider.BalloonShow += value; }
            remove { Provider.BalloonShow -= value; }
        }

        public event BalloonHideEventHandler BalloonHide
        {
            add { Provider.BalloonHide += value; }
            remove { Provider.BalloonHide -= value; }
        }

        public event HelpCompleteEventHandler HelpComplete
        {
            add { Provider.HelpComplete += value; }
            remove { Provider.HelpComplete -= value; }
        }

        public event ListenStartEventHandler ListenStart
        {
            add { Provider.ListenStart += value; }
            remove { Provider.ListenStart -= value; }
        }

        public event ListenCompleteEventHandler ListenComplete
        {
            add { Provider.ListenComplete += value; }
            remove { Provider.ListenComplete -= value; }
        }

        public event DefaultCharacterChangeEventHandler DefaultCharacterChange
        {
            add { Provider.DefaultCharacterChange += value; }
            remove { Provider.DefaultCharacterChange -= value; }
        }

        public event AgentPropertyChangeEventHandler AgentPropertyChange
        {
            add { Provider.AgentPropertyChange += value; }
            remove { Provider.AgentPropertyChange -= value; }
        }

        public event ActiveClientChangeEventHandler ActiveClientChange
        {
            add { Provider.ActiveClientChange += value; }
            remove { Provider.ActiveClientChange -= value; }
        }

        public event SpeechStartEventHandler SpeechStart
        {
            add { Provider.SpeechStart += value; }
            remove { Provider.SpeechStart -= value; }
        }

        public event SpeechEndEventHandler SpeechEnd
        {
            add { Provider.SpeechEnd += value; }
            remove { Provider.SpeechEnd -= value; }
        }

        public event SpeechWordEventHandler SpeechWord
        {
            add { Provider.SpeechWord += value; }
            remove { Provider.SpeechWord -= value; }
        }
    }
}
