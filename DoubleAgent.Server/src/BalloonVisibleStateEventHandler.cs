using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.BalloonVisibleState; it takes the arguments of
	/// _DaSvrEvents2.BalloonVisibleState.
	/// </summary>
	public delegate void BalloonVisibleStateEventHandler(int CharacterID, int Visible);
}
