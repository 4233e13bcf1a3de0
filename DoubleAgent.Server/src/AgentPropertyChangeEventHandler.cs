using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.AgentPropertyChange; it takes the arguments of
	/// _DaSvrEvents2.AgentPropertyChange.
	/// </summary>
	public delegate void AgentPropertyChangeEventHandler();
}
