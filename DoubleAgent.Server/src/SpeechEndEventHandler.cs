using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.SpeechEnd; it takes the arguments of _DaSvrEvents2.SpeechEnd.
	/// </summary>
	public delegate void SpeechEndEventHandler(int CharacterID, IFormattedText FormattedText, bool Stopped);
}
