using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.DragStart; it takes the arguments of _DaSvrEvents2.DragStart.
	/// </summary>
	public delegate void DragStartEventHandler(int CharacterID, short Keys, int X, int Y);
}
