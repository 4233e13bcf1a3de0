using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// A text-to-speech engine of the server, IDaSvrTTSEngine under its short name.
	/// </summary>
	public interface ITTSEngine : IDaSvrTTSEngine
	{
	}
}
