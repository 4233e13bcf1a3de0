using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.BookMark; it takes the arguments of _DaSvrEvents2.BookMark.
	/// </summary>
	public delegate void BookMarkEventHandler(int BookMarkID);
}
