/*
 * Adapts the server's _DaSvrEvents2 callbacks to the IEvents delegates: the server calls a method
 * of this sink, and the method passes its arguments unchanged to the delegate field of the same
 * name. Fields are public so EventProvider can fill them and later read Cookie for Unadvise. The
 * methods share no state, so the order in which the server calls them does not matter here.
 */
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// One sink advised on the server's connection point per added handler. EventProvider sets the
	/// Cookie that Advise gave and the one delegate of the handler's event; the server's call of
	/// that event reaches the delegate, the others stay null and are not called.
	/// </summary>
	[DebuggerNonUserCode]
	internal sealed class EventSinkHelper : _DaSvrEvents2
	{
		/// <summary>
		/// EventProvider's finalizer passes this to Unadvise, so it has to be the value Advise
		/// returned for this very sink.
		/// </summary>
		public int Cookie;
		/// <summary>
		/// Each delegate field is read only by the sink method with the matching name; a null field
		/// turns that method into a no-op.
		/// </summary>
		public CommandEventHandler CommandDelegate;
		public ActivateInputStateEventHandler ActivateInputStateDelegate;
		public RestartEventHandler RestartDelegate;
		public ShutdownEventHandler ShutdownDelegate;
		public VisibleStateEventHandler VisibleStateDelegate;
		public ClickEventHandler ClickDelegate;
		public DblClickEventHandler DblClickDelegate;
		public DragStartEventHandler DragStartDelegate;
		public DragCompleteEventHandler DragCompleteDelegate;
		public RequestStartEventHandler RequestStartDelegate;
		public RequestCompleteEventHandler RequestCompleteDelegate;
		public BookMarkEventHandler BookMarkDelegate;
		public IdleEventHandler IdleDelegate;
		public MoveEventHandler MoveDelegate;
		public SizeEventHandler SizeDelegate;
		public BalloonVisibleStateEventHandler BalloonVisibleStateDelegate;
		public HelpCompleteEventHandler HelpCompleteDelegate;
		public ListeningStateEventHandler ListeningStateDelegate;
		public DefaultCharacterChangeEventHandler DefaultCharacterChangeDelegate;
		public AgentPropertyChangeEventHandler AgentPropertyChangeDelegate;
		public ActiveClientChangeEventHandler ActiveClientChangeDelegate;
		public SpeechStartEventHandler SpeechStartDelegate;
		public SpeechEndEventHandler SpeechEndDelegate;
		public SpeechWordEventHandler SpeechWordDelegate;

		public void Command(int CommandID, IUserInput UserInput)
		{
			// Same guard in every method: with no delegate the call returns at once, and an
			// exception a handler throws is not caught here, so it leaves the sink method toward
			// the server's call.
			if (CommandDelegate != null)
			{
				CommandDelegate(CommandID, UserInput);
			}
		}

		public void ActivateInputState(int CharacterID, int Activated)
		{
			if (ActivateInputStateDelegate != null)
			{
				ActivateInputStateDelegate(CharacterID, Activated);
			}
		}

		/// <summary>
		/// Restart and Shutdown carry no arguments; only the fact of the call reaches the handler.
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

		public void VisibleState(int CharacterID, int Visible, int Cause)
		{
			if (VisibleStateDelegate != null)
			{
				VisibleStateDelegate(CharacterID, Visible, Cause);
			}
		}

		/// <summary>
		/// Example: the server calls Click(7, 1, 120, 45) and ClickDelegate, if set, receives
		/// CharacterID 7, Keys 1, X 120, Y 45. DblClick, DragStart and DragComplete forward the
		/// same four values the same way.
		/// </summary>
		public void Click(int CharacterID, short Keys, int X, int Y)
		{
			if (ClickDelegate != null)
			{
				ClickDelegate(CharacterID, Keys, X, Y);
			}
		}

		public void DblClick(int CharacterID, short Keys, int X, int Y)
		{
			if (DblClickDelegate != null)
			{
				DblClickDelegate(CharacterID, Keys, X, Y);
			}
		}

		public void DragStart(int CharacterID, short Keys, int X, int Y)
		{
			if (DragStartDelegate != null)
			{
				DragStartDelegate(CharacterID, Keys, X, Y);
			}
		}

		public void DragComplete(int CharacterID, short Keys, int X, int Y)
		{
			if (DragCompleteDelegate != null)
			{
				DragCompleteDelegate(CharacterID, Keys, X, Y);
			}
		}

		/// <summary>
		/// RequestID is forwarded unchanged; RequestComplete passes a Result value beside it.
		/// </summary>
		public void RequestStart(int RequestID)
		{
			if (RequestStartDelegate != null)
			{
				RequestStartDelegate(RequestID);
			}
		}

		public void RequestComplete(int RequestID, int Result)
		{
			if (RequestCompleteDelegate != null)
			{
				RequestCompleteDelegate(RequestID, Result);
			}
		}

		public void BookMark(int BookMarkID)
		{
			if (BookMarkDelegate != null)
			{
				BookMarkDelegate(BookMarkID);
			}
		}

		public void Idle(int CharacterID, int Start)
		{
			if (IdleDelegate != null)
			{
				IdleDelegate(CharacterID, Start);
			}
		}

		/// <summary>
		/// Move, VisibleState, HelpComplete and ListeningState end with a Cause value, forwarded as
		/// a plain int.
		/// </summary>
		public void Move(int CharacterID, int X, int Y, int Cause)
		{
			if (MoveDelegate != null)
			{
				MoveDelegate(CharacterID, X, Y, Cause);
			}
		}

		public void Size(int CharacterID, int Width, int Height)
		{
			if (SizeDelegate != null)
			{
				SizeDelegate(CharacterID, Width, Height);
			}
		}

		public void BalloonVisibleState(int CharacterID, int Visible)
		{
			if (BalloonVisibleStateDelegate != null)
			{
				BalloonVisibleStateDelegate(CharacterID, Visible);
			}
		}

		public void HelpComplete(int CharacterID, int CommandID, int Cause)
		{
			if (HelpCompleteDelegate != null)
			{
				HelpCompleteDelegate(CharacterID, CommandID, Cause);
			}
		}

		public void ListeningState(int CharacterID, int Listening, int Cause)
		{
			if (ListeningStateDelegate != null)
			{
				ListeningStateDelegate(CharacterID, Listening, Cause);
			}
		}

		/// <summary>
		/// This event carries CharGUID as a string rather than a CharacterID; AgentPropertyChange
		/// carries nothing.
		/// </summary>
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

		public void ActiveClientChange(int CharacterID, int Status)
		{
			if (ActiveClientChangeDelegate != null)
			{
				ActiveClientChangeDelegate(CharacterID, Status);
			}
		}

		/// <summary>
		/// The IFormattedText reference goes to the handler as received; SpeechEnd adds Stopped and
		/// SpeechWord a WordIndex.
		/// </summary>
		public void SpeechStart(int CharacterID, IFormattedText FormattedText)
		{
			if (SpeechStartDelegate != null)
			{
				SpeechStartDelegate(CharacterID, FormattedText);
			}
		}

		public void SpeechEnd(int CharacterID, IFormattedText FormattedText, bool Stopped)
		{
			if (SpeechEndDelegate != null)
			{
				SpeechEndDelegate(CharacterID, FormattedText, Stopped);
			}
		}

		public void SpeechWord(int CharacterID, IFormattedText FormattedText, int WordIndex)
		{
			if (SpeechWordDelegate != null)
			{
				SpeechWordDelegate(CharacterID, FormattedText, WordIndex);
			}
		}
	}
}
