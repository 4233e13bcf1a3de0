// Stand-in: plays one of the server's voices; its values are plainly stored and its language
// name comes from .NET's CultureInfo.
namespace DoubleAgent.Server.Native
{
    using DoubleAgent.Stubs;

    internal sealed class StubTTSEngine : ITTSEngine
    {
        private readonly short mMajorVersion;
        private readonly short mMinorVersion;

        public StubTTSEngine(string ttsModeId, string displayName, string manufacturer, short majorVersion, short minorVersion, SpeechGenderType gender, int languageId)
        {
            TTSModeID = ttsModeId;
            DisplayName = displayName;
            Manufacturer = manufacturer;
            mMajorVersion = majorVersion;
            mMinorVersion = minorVersion;
            Gender = gender;
            LanguageID = languageId;
        }

        public string TTSModeID { get; }
        public string DisplayName { get; }
        public string Manufacturer { get; }
        public SpeechGenderType Gender { get; }
        public int LanguageID { get; }

        public string this[bool EnglishName]
        {
            get { return Languages.Name(LanguageID, EnglishName); }
        }

        public void GetVersion(out short MajorVersion, out short MinorVersion)
        {
            MajorVersion = mMajorVersion;
            MinorVersion = mMinorVersion;
        }
    }
}
