using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Move; it takes the arguments of _DaSvrEvents2.Move.
	/// </summary>
	public delegate void MoveEventHandler(int CharacterID, int X, int Y, int Cause);
}
