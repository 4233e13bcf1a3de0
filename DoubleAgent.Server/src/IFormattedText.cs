using System.Runtime.CompilerServices;

namespace DoubleAgent.Server {
	/// <summary>
	/// Formatted text, as the speech events carry it and FormattedText wraps it.
	/// </summary>
	public interface IFormattedText
	{
		string RawText { get; set; }
		string ParsedText { get; }
		string SpeechText { get; }
		int WordCount { get; }
		[IndexerName("DisplayWord")]
		string this[int WordIndex] { get; }
		int WordIndex { get; }
		string DisplayText { get; }
		void Parse(string RawText);
		void Append(IFormattedText FormattedText);
	}
}
