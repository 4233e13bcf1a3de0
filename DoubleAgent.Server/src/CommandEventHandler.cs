using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Command; it takes the arguments of _DaSvrEvents2.Command.
	/// </summary>
	public delegate void CommandEventHandler(int CommandID, IUserInput UserInput);
}
