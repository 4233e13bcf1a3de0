namespace DoubleAgent.Control.Native
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The language name of a private voice, which TTSPrivate reaches through a cast.
    /// </summary>
    public interface IDaCtlTTSPrivate
    {
        [IndexerName("LanguageName")]
        string this[bool EnglishName] { get; }
    }
}
