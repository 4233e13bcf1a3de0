namespace DoubleAgent.Control.Native
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The language name of a text-to-speech engine, which TTSEngine reaches through a cast.
    /// </summary>
    public interface IDaCtlTTSEngine
    {
        [IndexerName("LanguageName")]
        string this[bool EnglishName] { get; }
    }
}
