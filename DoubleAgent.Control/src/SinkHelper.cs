/*
 * Implements the control's callback interface by forwarding each call to one stored delegate.
 * EventProvider fills Cookie and a single delegate field, then advises the sink. From then on the
 * control may call any method, and each method invokes its own field only when that field is set.
 * For example, a sink made for Click treats Move("x", 10, 20, cause) as a no-op but turns
 * Click("x", 1, 5, 7) into ClickDelegate("x", 1, 5, 7). DebuggerNonUserCode lets a debugger using
 * Just My Code step over these forwarders.
 */
namespace DoubleAgent.Control
{
    using System.Diagnostics;

    /// <summary>
    /// One sink advised on the control's connection point per added handler. EventProvider sets
    /// the Cookie that Advise gave and the one delegate of the handler's event; the control's
    /// call of that event reaches the delegate, the others stay null and are not called.
    /// </summary>
    [DebuggerNonUserCode]
    sealed class SinkHelper : Native._DaCtlEvents2
    {
        /// <summary>
        /// Holds the value Advise returned for this sink, which EventProvider's finalizer passes to
        /// Unadvise. It stays 0 until EventProvider writes it, and nothing in this class reads it.
        /// </summary>
        public int Cookie;
        /// <summary>
        /// The delegate fields are public so EventProvider can set them directly, and each method
        /// below reads only the field named after it. A delegate combined from several handlers
        /// calls them all, in the order they were combined.
        /// </summary>
        public ActivateInputEventHandler ActivateInputDelegate;
        public DeactivateInputEventHandler DeactivateInputDelegate;
        public ClickEventHandler ClickDelegate;
        public DblClickEventHandler DblClickDelegate;
        public DragStartEventHandler DragStartDelegate;
        public DragCompleteEventHandler DragCompleteDelegate;
        public ShowEventHandler ShowDelegate;
        public HideEventHandler HideDelegate;
        public RequestStartEventHandler RequestStartDelegate;
        public RequestCompleteEventHandler RequestCompleteDelegate;
        public RestartEventHandler RestartDelegate;
        public ShutdownEventHandler ShutdownDelegate;
        public BookmarkEventHandler BookmarkDelegate;
        public CommandEventHandler CommandDelegate;
        public IdleStartEventHandler IdleStartDelegate;
        public IdleCompleteEventHandler IdleCompleteDelegate;
        public MoveEventHandler MoveDelegate;
        public SizeEventHandler SizeDelegate;
        public BalloonShowEventHandler BalloonShowDelegate;
        public BalloonHideEventHandler BalloonHideDelegate;
        public HelpCompleteEventHandler HelpCompleteDelegate;
        public ListenStartEventHandler ListenStartDelegate;
        public ListenCompleteEventHandler ListenCompleteDelegate;
        public DefaultCharacterChangeEventHandler DefaultCharacterChangeDelegate;
        public AgentPropertyChangeEventHandler AgentPropertyChangeDelegate;
        public ActiveClientChangeEventHandler ActiveClientChangeDelegate;
        public SpeechStartEventHandler SpeechStartDelegate;
        public SpeechEndEventHandler SpeechEndDelegate;
        public SpeechWordEventHandler SpeechWordDelegate;

        /// <summary>
        /// The null check lets one sink class serve every event. A sink set up for another event
        /// has this field null, and without the check the call would throw NullReferenceException
        /// back to the control. The handler runs synchronously, before this method returns.
        /// </summary>
        public void ActivateInput(string CharacterID)
        {
            if (ActivateInputDelegate != null)
            {
                ActivateInputDelegate(CharacterID);
            }
        }

        public void DeactivateInput(string CharacterID)
        {
            if (DeactivateInputDelegate != null)
            {
                DeactivateInputDelegate(CharacterID);
            }
        }

        /// <summary>
        /// Keys, X and Y pass through with no conversion or range check, and DblClick, DragStart
        /// and DragComplete do the same.
        /// </summary>
        public void Click(string CharacterID, short Keys, int X, int Y)
        {
            if (ClickDelegate != null)
            {
                ClickDelegate(CharacterID, Keys, X, Y);
            }
        }

        public void DblClick(string CharacterID, short Keys, int X, int Y)
        {
            if (DblClickDelegate != null)
            {
                DblClickDelegate(CharacterID, Keys, X, Y);
            }
        }

        public void DragStart(string CharacterID, short Keys, int X, int Y)
        {
            if (DragStartDelegate != null)
            {
                DragStartDelegate(CharacterID, Keys, X, Y);
            }
        }

        public void DragComplete(string CharacterID, short Keys, int X, int Y)
        {
            if (DragCompleteDelegate != null)
            {
                DragCompleteDelegate(CharacterID, Keys, X, Y);
            }
        }

        public void Show(string CharacterID, VisibilityCauseType Cause)
        {
            if (ShowDelegate != null)
            {
                ShowDelegate(CharacterID, Cause);
            }
        }

        public void Hide(string CharacterID, VisibilityCauseType Cause)
        {
            if (HideDelegate != null)
            {
                HideDelegate(CharacterID, Cause);
            }
        }

        /// <summary>
        /// An exception thrown by the handler is not caught here; it leaves this method and reaches
        /// the caller of the callback.
        /// </summary>
        public void RequestStart(IRequest Request)
        {
            if (RequestStartDelegate != null)
            {
                RequestStartDelegate(Request);
            }
        }

        public void RequestComplete(IRequest Request)
        {
            if (RequestCompleteDelegate != null)
            {
                RequestCompleteDelegate(Request);
            }
        }

        /// <summary>
        /// Restart, Shutdown and AgentPropertyChange take no arguments, so the handler learns only
        /// that the callback happened.
        /// </summary>
        public void Restart()
        {
            if (RestartDelegate != null)
            {
                RestartDelegate();
            }
        }

        public void Shutdown()
        {
            if (ShutdownDelegate != null)
            {
                ShutdownDelegate();
            }
        }

        public void Bookmark(int BookmarkID)
        {
            if (BookmarkDelegate != null)
            {
                BookmarkDelegate(BookmarkID);
            }
        }

        /// <summary>
        /// UserInput goes on as the bare object it arrived as, and this method neither inspects nor
        /// casts it.
        /// </summary>
        public void Command(object UserInput)
        {
            if (CommandDelegate != null)
            {
                CommandDelegate(UserInput);
            }
        }

        public void IdleStart(string CharacterID)
        {
            if (IdleStartDelegate != null)
            {
                IdleStartDelegate(CharacterID);
            }
        }

        public void IdleComplete(string CharacterID)
        {
            if (IdleCompleteDelegate != null)
            {
                IdleCompleteDelegate(CharacterID);
            }
        }

        /// <summary>
        /// The character ID, position and MoveCauseType reach the handler in the same order the
        /// control sent them.
        /// </summary>
        public void Move(string CharacterID, int X, int Y, MoveCauseType Cause)
        {
            if (MoveDelegate != null)
            {
                MoveDelegate(CharacterID, X, Y, Cause);
            }
        }

        /// <summary>
        /// Unlike Move, Size has no cause argument, and Width and Height are passed on as received.
        /// </summary>
        public void Size(string CharacterID, int Width, int Height)
        {
            if (SizeDelegate != null)
            {
                SizeDelegate(CharacterID, Width, Height);
            }
        }

        public void BalloonShow(string CharacterID)
        {
            if (BalloonShowDelegate != null)
            {
                BalloonShowDelegate(CharacterID);
            }
        }

        public void BalloonHide(string CharacterID)
        {
            if (BalloonHideDelegate != null)
            {
                BalloonHideDelegate(CharacterID);
            }
        }

        /// <summary>
        /// HelpComplete and ListenComplete pass their cause as a plain int rather than an enum, so
        /// handlers compare raw values.
        /// </summary>
        public void HelpComplete(string CharacterID, string Name, int Cause)
        {
            if (HelpCompleteDelegate != null)
            {
                HelpCompleteDelegate(CharacterID, Name, Cause);
            }
        }

        public void ListenStart(string CharacterID)
        {
            if (ListenStartDelegate != null)
            {
                ListenStartDelegate(CharacterID);
            }
        }

        public void ListenComplete(string CharacterID, int Cause)
        {
            if (ListenCompleteDelegate != null)
            {
                ListenCompleteDelegate(CharacterID, Cause);
            }
        }

        public void DefaultCharacterChange(string CharGUID)
        {
            if (DefaultCharacterChangeDelegate != null)
            {
                DefaultCharacterChangeDelegate(CharGUID);
            }
        }

        public void AgentPropertyChange()
        {
            if (AgentPropertyChangeDelegate != null)
            {
                AgentPropertyChangeDelegate();
            }
        }

        public void ActiveClientChange(string CharacterID, int Status)
        {
            if (ActiveClientChangeDelegate != null)
            {
                ActiveClientChangeDelegate(CharacterID, Status);
            }
        }

        /// <summary>
        /// The IFormattedText reference is handed on as is, and no field here keeps it after the
        /// call.
        /// </summary>
        public void SpeechStart(string CharacterID, IFormattedText FormattedText)
        {
            if (SpeechStartDelegate != null)
            {
                SpeechStartDelegate(CharacterID, FormattedText);
            }
        }

        public void SpeechEnd(string CharacterID, IFormattedText FormattedText, bool Stopped)
        {
            if (SpeechEndDelegate != null)
            {
                SpeechEndDelegate(CharacterID, FormattedText, Stopped);
            }
        }

        /// <summary>
        /// This is the last forwarder. A new callback in _DaCtlEvents2 needs a matching method
        /// here, or SinkHelper no longer implements the interface. It also needs a delegate field
        /// for EventProvider to set.
        /// </summary>
        public void SpeechWord(string CharacterID, IFormattedText FormattedText, int WordIndex)
        {
            if (SpeechWordDelegate != null)
            {
                SpeechWordDelegate(CharacterID, FormattedText, WordIndex);
            }
        }
    }
}
