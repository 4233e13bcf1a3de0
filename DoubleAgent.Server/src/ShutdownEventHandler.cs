using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Shutdown; it takes the arguments of _DaSvrEvents2.Shutdown.
	/// </summary>
	public delegate void ShutdownEventHandler();
}
