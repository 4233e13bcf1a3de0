using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Restart; it takes the arguments of _DaSvrEvents2.Restart.
	/// </summary>
	public delegate void RestartEventHandler();
}
