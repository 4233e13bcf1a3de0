using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Idle; it takes the arguments of _DaSvrEvents2.Idle.
	/// </summary>
	public delegate void IdleEventHandler(int CharacterID, int Start);
}
