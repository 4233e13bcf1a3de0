using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.ActivateInputState; it takes the arguments of
	/// _DaSvrEvents2.ActivateInputState.
	/// </summary>
	public delegate void ActivateInputStateEventHandler(int CharacterID, int Activated);
}
