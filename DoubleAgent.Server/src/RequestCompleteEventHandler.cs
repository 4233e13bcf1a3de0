using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.RequestComplete; it takes the arguments of _DaSvrEvents2.RequestComplete.
	/// </summary>
	public delegate void RequestCompleteEventHandler(int RequestID, int Result);
}
