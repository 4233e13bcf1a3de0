using System.Runtime.InteropServices;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The server's events as .NET events. ComEventInterface names the source interface they come
	/// from and the EventProvider that connects a handler to the server's connection point.
	/// </summary>
	[ComEventInterface(typeof(_DaSvrEvents2), typeof(EventProvider))]
	public interface IEvents
	{
		event CommandEventHandler Command;
		event ActivateInputStateEventHandler ActivateInputState;
		event RestartEventHandler Restart;
		event ShutdownEventHandler Shutdown;
		event VisibleStateEventHandler VisibleState;
		event ClickEventHandler Click;
		event DblClickEventHandler DblClick;
		event DragStartEventHandler DragStart;
		event DragCompleteEventHandler DragComplete;
		event RequestStartEventHandler RequestStart;
		event RequestCompleteEventHandler RequestComplete;
		event BookMarkEventHandler BookMark;
		event IdleEventHandler Idle;
		event MoveEventHandler Move;
		event SizeEventHandler Size;
		event BalloonVisibleStateEventHandler BalloonVisibleState;
		event HelpCompleteEventHandler HelpComplete;
		event ListeningStateEventHandler ListeningState;
		event DefaultCharacterChangeEventHandler DefaultCharacterChange;
		event AgentPropertyChangeEventHandler AgentPropertyChange;
		event ActiveClientChangeEventHandler ActiveClientChange;
		event SpeechStartEventHandler SpeechStart;
		event SpeechEndEventHandler SpeechEnd;
		event SpeechWordEventHandler SpeechWord;
	}
}
