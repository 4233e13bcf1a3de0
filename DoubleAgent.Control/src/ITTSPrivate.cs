/*
 * Describes a private voice. The plain properties are read-only, while the Init properties can be
 * both read and written. Keyed Init values appear as get_ and set_ method pairs because C#
 * properties cannot take arguments.
 */
namespace DoubleAgent.Control
{
    /// <summary>
    /// The private voice that TTSPrivate wraps; its language name is reached through
    /// Native.IDaCtlTTSPrivate.
    /// </summary>
    public interface ITTSPrivate
    {
        bool InitFromRegistry(string RegistryPath, string VoiceId);
        void GetVersion(out short MajorVersion, out short MinorVersion);
        /// <summary>
        /// Each getter pairs with a setter of the same key: InitAttribute by AttributeName,
        /// InitFilePath by FileId and InitString by ValuePath.
        /// </summary>
        string get_InitAttribute(string AttributeName);
        string get_InitFilePath(string FileId);
        string get_InitString(string ValuePath);
        void set_InitAttribute(string AttributeName, string AttributeValue);
        void set_InitString(string ValuePath, string StringValue);
        void set_InitFilePath(string FileId, string FilePath);
        string DisplayName { get; }
        SpeechGenderType Gender { get; }
        int LanguageID { get; }
        string InitDisplayName { get; set; }
        SpeechGenderType InitGender { get; set; }
        int InitLanguageID { get; set; }
        string InitManufacturer { get; set; }
        string InitVersion { get; set; }
        string Manufacturer { get; }
        string TTSModeID { get; }
    }
}
