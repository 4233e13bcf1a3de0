using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.RequestStart; it takes the arguments of _DaSvrEvents2.RequestStart.
	/// </summary>
	public delegate void RequestStartEventHandler(int RequestID);
}
