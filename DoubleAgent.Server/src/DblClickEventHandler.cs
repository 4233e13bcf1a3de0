using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.DblClick; it takes the arguments of _DaSvrEvents2.DblClick.
	/// </summary>
	public delegate void DblClickEventHandler(int CharacterID, short Keys, int X, int Y);
}
