/*
 * Connects the IEvents2 events to the control's connection point. Each explicit accessor below
 * hands its delegate, unchanged, to the add_ or remove_ method of the same event on this partial
 * class. The finalizer undoes that work while holding Monitor on this instance: it walks the
 * SinkHelper list and unadvises each sink by its cookie, then releases the connection point and
 * clears both fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace DoubleAgent.Control
{
    sealed partial class EventProvider
    {
        /// <summary>
        /// This is an explicit interface implementation, so the event can be reached only through
        /// an IEvents2 reference. The accessor makes no null or duplicate check of its own. Every
        /// pair below follows the same shape, each with its own event's methods.
        /// </summary>
        event ActivateInputEventHandler IEvents2.ActivateInput
        {
            add { add_ActivateInput(value); }
            remove { remove_ActivateInput(value); }
        }

        event DeactivateInputEventHandler IEvents2.DeactivateInput
        {
            add { add_DeactivateInput(value); }
            remove { remove_DeactivateInput(value); }
        }

        event ClickEventHandler IEvents2.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event DblClickEventHandler IEvents2.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event DragStartEventHandler IEvents2.DragStart
        {
            add { add_DragStart(value); }
            remove { remove_DragStart(value); }
        }

        event DragCompleteEventHandler IEvents2.DragComplete
        {
            add { add_DragComplete(value); }
            remove { remove_DragComplete(value); }
        }

        event ShowEventHandler IEvents2.Show
        {
            add { add_Show(value); }
            remove { remove_Show(value); }
        }

        event HideEventHandler IEvents2.Hide
        {
            add { add_Hide(value); }
            remove { remove_Hide(value); }
        }

        event RequestStartEventHandler IEvents2.RequestStart
        {
            add { add_RequestStart(value); }
            remove { remove_RequestStart(value); }
        }

        event RequestCompleteEventHandler IEvents2.RequestComplete
        {
            add { add_RequestComplete(value); }
            remove { remove_RequestComplete(value); }
        }

        event RestartEventHandler IEvents2.Restart
        {
            add { add_Restart(value); }
            remove { remove_Restart(value); }
        }

        event ShutdownEventHandler IEvents2.Shutdown
        {
            add { add_Shutdown(value); }
            remove { remove_Shutdown(value); }
        }

        event BookmarkEventHandler IEvents2.Bookmark
        {
            add { add_Bookmark(value); }
            remove { remove_Bookmark(value); }
        }

        event CommandEventHandler IEvents2.Command
        {
            add { add_Command(value); }
            remove { remove_Command(value); }
        }

        event IdleStartEventHandler IEvents2.IdleStart
        {
            add { add_IdleStart(value); }
            remove { remove_IdleStart(value); }
        }

        event IdleCompleteEventHandler IEvents2.IdleComplete
        {
            add { add_IdleComplete(value); }
            remove { remove_IdleComplete(value); }
        }

        event MoveEventHandler IEvents2.Move
        {
            add { add_Move(value); }
            remove { remove_Move(value); }
        }

        event SizeEventHandler IEvents2.Size
        {
            add { add_Size(value); }
            remove { remove_Size(value); }
        }

        event BalloonShowEventHandler IEvents2.BalloonShow
        {
            add { add_BalloonShow(value); }
            remove { remove_BalloonShow(value); }
        }

        event BalloonHideEventHandler IEvents2.BalloonHide
        {
            add { add_BalloonHide(value); }
            remove { remove_BalloonHide(value); }
        }

        event HelpCompleteEventHandler IEvents2.HelpComplete
        {
            add { add_HelpComplete(value); }
            remove { remove_HelpComplete(value); }
        }

        event ListenStartEventHandler IEvents2.ListenStart
        {
            add { add_ListenStart(value); }
            remove { remove_ListenStart(value); }
        }

        event ListenCompleteEventHandler IEvents2.ListenComplete
        {
            add { add_ListenComplete(value); }
            remove { remove_ListenComplete(value); }
        }

        event DefaultCharacterChangeEventHandler IEvents2.DefaultCharacterChange
        {
            add { add_DefaultCharacterChange(value); }
            remove { remove_DefaultCharacterChange(value); }
        }

        event AgentPropertyChangeEventHandler IEvents2.AgentPropertyChange
        {
            add { add_AgentPropertyChange(value); }
            remove { remove_AgentPropertyChange(value); }
        }

        event ActiveClientChangeEventHandler IEvents2.ActiveClientChange
        {
            add { add_ActiveClientChange(value); }
            remove { remove_ActiveClientChange(value); }
        }

        event SpeechStartEventHandler IEvents2.SpeechStart
        {
            add { add_SpeechStart(value); }
            remove { remove_SpeechStart(value); }
        }

        event SpeechEndEventHandler IEvents2.SpeechEnd
        {
            add { add_SpeechEnd(value); }
            remove { remove_SpeechEnd(value); }
        }

        /// <summary>
        /// SpeechWord is the last pair. Any event added to IEvents2 needs its own explicit pair
        /// here, or this class no longer implements the interface.
        /// </summary>
        event SpeechWordEventHandler IEvents2.SpeechWord
        {
            add { add_SpeechWord(value); }
            remove { remove_SpeechWord(value); }
        }

        /// <summary>
        /// Unadvises every sink still held and releases the connection point, under the same lock
        /// as the add and remove accessors; Dispose runs it too.
        /// </summary>
        ~EventProvider()
        {
            // Enter sits before the try, so the Exit in finally runs only once the lock is really
            // held. The finalizer thread blocks here while other code holds Monitor on this
            // instance.
            Monitor.Enter(this);
            try
            {
                // Null means either no connection point was obtained or teardown already ran, and
                // then nothing is touched. The block ends by nulling this field, so Dispose
                // followed by finalization releases only once.
                if (mConnectionPoint != null)
                {
                    // The count is read once, and nothing in the loop changes the list. With an
                    // empty list only the connection point is released.
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        // Each element comes back as object and is cast to read the cookie that
                        // Advise gave. If Unadvise throws, control jumps to the empty catch. Later
                        // sinks stay advised and both fields keep their values, so a later run
                        // retries the whole list.
                        mConnectionPoint.Unadvise(sinkHelper.Cookie);
                    }
                    // ReleaseComObject throws ArgumentException for an object that is not a COM
                    // object, so the IsComObject check skips the release in that case.
                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                    mConnectionPoint = null;
                    mEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Exit runs on every path, even after the empty catch swallowed an exception, so
                // the finalizer never leaves the lock held.
                Monitor.Exit(this);
            }
        }
    }
}
