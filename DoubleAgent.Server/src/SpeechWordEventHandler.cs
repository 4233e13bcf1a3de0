using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// Handler of IEvents.SpeechWord; it takes the arguments of _DaSvrEvents2.SpeechWord.
	/// </summary>
	public delegate void SpeechWordEventHandler(int CharacterID, IFormattedText FormattedText, int WordIndex);
}
