namespace DoubleAgent.Control
{
    /// <summary>
    /// The text-to-speech engine that TTSEngine wraps; its language name is reached through
    /// Native.IDaCtlTTSEngine.
    /// </summary>
    public interface ITTSEngine
    {
        void GetVersion(out short MajorVersion, out short MinorVersion);
        string DisplayName { get; }
        SpeechGenderType Gender { get; }
        int LanguageID { get; }
        string Manufacturer { get; }
        string TTSModeID { get; }
    }
}
