/*
 * Declares the control's callbacks as .NET events, one delegate type per event. Each delegate has
 * the parameters of the _DaCtlEvents2 method with the same name. ComEventInterface pairs this
 * interface with _DaCtlEvents2 as its source and with EventProvider, which implements each event
 * explicitly.
 */
namespace DoubleAgent.Control
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's events as .NET events. ComEventInterface names the callback interface they
    /// come from and the EventProvider that connects a handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(Native._DaCtlEvents2), typeof(EventProvider))]
    public interface IEvents2
    {
        /// <summary>
        /// The events follow _DaCtlEvents2 in order and by name. SinkHelper turns each callback
        /// into a call of the delegate named after it.
        /// </summary>
        event ActivateInputEventHandler ActivateInput;
        event DeactivateInputEventHandler DeactivateInput;
        event ClickEventHandler Click;
        event DblClickEventHandler DblClick;
        event DragStartEventHandler DragStart;
        event DragCompleteEventHandler DragComplete;
        event ShowEventHandler Show;
        event HideEventHandler Hide;
        event RequestStartEventHandler RequestStart;
        event RequestCompleteEventHandler RequestComplete;
        event RestartEventHandler Restart;
        event ShutdownEventHandler Shutdown;
        event BookmarkEventHandler Bookmark;
        event CommandEventHandler Command;
        event IdleStartEventHandler IdleStart;
        event IdleCompleteEventHandler IdleComplete;
        event MoveEventHandler Move;
        event SizeEventHandler Size;
        event BalloonShowEventHandler BalloonShow;
        event BalloonHideEventHandler BalloonHide;
        event HelpCompleteEventHandler HelpComplete;
        event ListenStartEventHandler ListenStart;
        event ListenCompleteEventHandler ListenComplete;
        event DefaultCharacterChangeEventHandler DefaultCharacterChange;
        event AgentPropertyChangeEventHandler AgentPropertyChange;
        event ActiveClientChangeEventHandler ActiveClientChange;
        /// <summary>
        /// The three speech events pass an IFormattedText after the character ID. SpeechEnd adds a
        /// flag and SpeechWord adds a word index.
        /// </summary>
        event SpeechStartEventHandler SpeechStart;
        event SpeechEndEventHandler SpeechEnd;
        event SpeechWordEventHandler SpeechWord;
    }
}
