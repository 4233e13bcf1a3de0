// Stand-in: plays the server's formatted text. Parse and RawText split the text into words at
// white space; the parsed, speech and display texts are those words joined by single spaces.
namespace DoubleAgent.Server.Native
{
    using System;
    using System.Collections.Generic;

    public sealed class StubFormattedText : IFormattedText
    {
        private readonly List<string> mWords = new List<string>();
        private string mRawText = "";

        public string RawText
        {
            get { return mRawText; }
            set { Parse(value); }
        }

        /// <summary>
        /// The word being spoken, which the server sets as it speaks.
        /// </summary>
        public int WordIndex { get; set; }

        public int WordCount
        {
            get { return mWords.Count; }
        }

        public string this[int WordIndex]
        {
            get { return mWords[WordIndex]; }
        }

        public string ParsedText
        {
            get { return string.Join(" ", mWords); }
        }

        public string SpeechText
        {
            get { return ParsedText; }
        }

        public string DisplayText
        {
            get { return ParsedText; }
        }

        public void Parse(string RawText)
        {
            mRawText = RawText;
            mWords.Clear();
            mWords.AddRange(RawText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        }

        public void Append(IFormattedText FormattedText)
        {
            mRawText = mRawText + " " + FormattedText.RawText;
            for (int index = 0; index < FormattedText.WordCount; index++)
            {
                mWords.Add(FormattedText[index]);
            }
        }
    }
}
