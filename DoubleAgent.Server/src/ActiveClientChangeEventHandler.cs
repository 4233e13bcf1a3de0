using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.ActiveClientChange; it takes the arguments of
	/// _DaSvrEvents2.ActiveClientChange.
	/// </summary>
	public delegate void ActiveClientChangeEventHandler(int CharacterID, int Status);
}
