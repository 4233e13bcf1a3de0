using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.DefaultCharacterChange; it takes the arguments of
	/// _DaSvrEvents2.DefaultCharacterChange.
	/// </summary>
	public delegate void DefaultCharacterChangeEventHandler(string CharGUID);
}
