using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// A speech-recognition engine of the server, IDaSvrSREngine under its short name.
	/// </summary>
	public interface ISREngine : IDaSvrSREngine
	{
	}
}
