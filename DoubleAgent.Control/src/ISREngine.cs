namespace DoubleAgent.Control
{
    /// <summary>
    /// The speech-recognition engine that SREngine wraps; its language names are reached through
    /// Native.IDaCtlSREngine.
    /// </summary>
    public interface ISREngine
    {
        void GetVersion(out short MajorVersion, out short MinorVersion);
        int LanguageID { get; }
        int[] LanguageIDs { get; }
        string DisplayName { get; }
        string Manufacturer { get; }
        string SRModeID { get; }
    }
}
