using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.VisibleState; it takes the arguments of _DaSvrEvents2.VisibleState.
	/// </summary>
	public delegate void VisibleStateEventHandler(int CharacterID, int Visible, int Cause);
}
