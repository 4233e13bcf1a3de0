using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Size; it takes the arguments of _DaSvrEvents2.Size.
	/// </summary>
	public delegate void SizeEventHandler(int CharacterID, int Width, int Height);
}
