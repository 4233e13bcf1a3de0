using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.HelpComplete; it takes the arguments of _DaSvrEvents2.HelpComplete.
	/// </summary>
	public delegate void HelpCompleteEventHandler(int CharacterID, int CommandID, int Cause);
}
