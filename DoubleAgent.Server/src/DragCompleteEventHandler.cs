using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.DragComplete; it takes the arguments of _DaSvrEvents2.DragComplete.
	/// </summary>
	public delegate void DragCompleteEventHandler(int CharacterID, short Keys, int X, int Y);
}
