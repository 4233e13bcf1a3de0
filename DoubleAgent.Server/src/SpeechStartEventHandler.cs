using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.SpeechStart; it takes the arguments of _DaSvrEvents2.SpeechStart.
	/// </summary>
	public delegate void SpeechStartEventHandler(int CharacterID, IFormattedText FormattedText);
}
