using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.ListeningState; it takes the arguments of _DaSvrEvents2.ListeningState.
	/// </summary>
	public delegate void ListeningStateEventHandler(int CharacterID, int Listening, int Cause);
}
