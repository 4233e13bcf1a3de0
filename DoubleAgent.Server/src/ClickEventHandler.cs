using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.Click; it takes the arguments of _DaSvrEvents2.Click.
	/// </summary>
	public delegate void ClickEventHandler(int CharacterID, short Keys, int X, int Y);
}
