/*
 * Implements the IEvents events explicitly on EventProvider and tears down its server connection
 * when the object is finalized. Every accessor hands the delegate to the add_ or remove_ method of
 * its event, which own the EventSinkHelpers list and ConnectionPoint; the finalizer then walks
 * that list, unadvises each sink and releases the connection point.
 */
namespace DoubleAgent.Server
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;

	internal sealed partial class EventProvider
	{
		/// <summary>
		/// Explicit implementation, reachable only through an IEvents reference; the pattern
		/// repeats for all 24 events.
		/// </summary>
		event CommandEventHandler IEvents.Command
		{
			add { add_Command(value); }
			remove { remove_Command(value); }
		}

		event ActivateInputStateEventHandler IEvents.ActivateInputState
		{
			add { add_ActivateInputState(value); }
			remove { remove_ActivateInputState(value); }
		}

		event RestartEventHandler IEvents.Restart
		{
			add { add_Restart(value); }
			remove { remove_Restart(value); }
		}

		event ShutdownEventHandler IEvents.Shutdown
		{
			add { add_Shutdown(value); }
			remove { remove_Shutdown(value); }
		}

		event VisibleStateEventHandler IEvents.VisibleState
		{
			add { add_VisibleState(value); }
			remove { remove_VisibleState(value); }
		}

		event ClickEventHandler IEvents.Click
		{
			add { add_Click(value); }
			remove { remove_Click(value); }
		}

		event DblClickEventHandler IEvents.DblClick
		{
			add { add_DblClick(value); }
			remove { remove_DblClick(value); }
		}

		event DragStartEventHandler IEvents.DragStart
		{
			add { add_DragStart(value); }
			remove { remove_DragStart(value); }
		}

		event DragCompleteEventHandler IEvents.DragComplete
		{
			add { add_DragComplete(value); }
			remove { remove_DragComplete(value); }
		}

		event RequestStartEventHandler IEvents.RequestStart
		{
			add { add_RequestStart(value); }
			remove { remove_RequestStart(value); }
		}

		event RequestCompleteEventHandler IEvents.RequestComplete
		{
			add { add_RequestComplete(value); }
			remove { remove_RequestComplete(value); }
		}

		event BookMarkEventHandler IEvents.BookMark
		{
			add { add_BookMark(value); }
			remove { remove_BookMark(value); }
		}

		event IdleEventHandler IEvents.Idle
		{
			add { add_Idle(value); }
			remove { remove_Idle(value); }
		}

		event MoveEventHandler IEvents.Move
		{
			add { add_Move(value); }
			remove { remove_Move(value); }
		}

		event SizeEventHandler IEvents.Size
		{
			add { add_Size(value); }
			remove { remove_Size(value); }
		}

		event BalloonVisibleStateEventHandler IEvents.BalloonVisibleState
		{
			add { add_BalloonVisibleState(value); }
			remove { remove_BalloonVisibleState(value); }
		}

		event HelpCompleteEventHandler IEvents.HelpComplete
		{
			add { add_HelpComplete(value); }
			remove { remove_HelpComplete(value); }
		}

		event ListeningStateEventHandler IEvents.ListeningState
		{
			add { add_ListeningState(value); }
			remove { remove_ListeningState(value); }
		}

		event DefaultCharacterChangeEventHandler IEvents.DefaultCharacterChange
		{
			add { add_DefaultCharacterChange(value); }
			remove { remove_DefaultCharacterChange(value); }
		}

		event AgentPropertyChangeEventHandler IEvents.AgentPropertyChange
		{
			add { add_AgentPropertyChange(value); }
			remove { remove_AgentPropertyChange(value); }
		}

		event ActiveClientChangeEventHandler IEvents.ActiveClientChange
		{
			add { add_ActiveClientChange(value); }
			remove { remove_ActiveClientChange(value); }
		}

		event SpeechStartEventHandler IEvents.SpeechStart
		{
			add { add_SpeechStart(value); }
			remove { remove_SpeechStart(value); }
		}

		event SpeechEndEventHandler IEvents.SpeechEnd
		{
			add { add_SpeechEnd(value); }
			remove { remove_SpeechEnd(value); }
		}

		event SpeechWordEventHandler IEvents.SpeechWord
		{
			add { add_SpeechWord(value); }
			remove { remove_SpeechWord(value); }
		}

		/// <summary>
		/// The finalizer, which Dispose also reaches: unadvises every sink still held and releases
		/// the connection point, under the same lock as the add_ and remove_ methods.
		/// </summary>
		~EventProvider()
		{
			// Blocks until an add_ or remove_ call in progress leaves, so the sink list cannot
			// change during teardown.
			Monitor.Enter(this);
			// Exceptions are caught and dropped, so the finalizer never throws; steps after a
			// failing one are skipped and ConnectionPoint stays set.
			try
			{
				// Null when nothing was advised or teardown already ran, so a second run does
				// nothing.
				if (this.ConnectionPoint != null)
				{
					// The count is read once; each helper's Cookie tells Unadvise which sink the
					// server must stop calling.
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++)
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						this.ConnectionPoint.Unadvise(helper.Cookie);
					}
					// ReleaseComObject throws for an object that is not a COM wrapper, hence the
					// IsComObject check.
					if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
					// Clearing both fields makes the check above fail on any later run.
					this.ConnectionPoint = null;
					this.EventSinkHelpers = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Reached on success and after a caught exception alike, so the lock is always
				// released.
				Monitor.Exit(this);
			}
		}
	}
}
