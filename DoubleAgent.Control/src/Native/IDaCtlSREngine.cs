namespace DoubleAgent.Control.Native
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The language names of a speech-recognition engine, which SREngine reaches through a cast.
    /// </summary>
    public interface IDaCtlSREngine
    {
        [IndexerName("LanguageName")]
        string this[bool EnglishName] { get; }
        [SpecialName]
        string[] get_LanguageNames(bool EnglishNames = true);
    }
}
