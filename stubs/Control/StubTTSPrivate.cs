// Stand-in: plays a private voice of the control. There is no registry here: InitFromRegistry
// looks the voice up among the few voices below. The engine values are those it was set up with.
namespace DoubleAgent.Control.Stubs
{
    using System;
    using System.Collections.Generic;
    using DoubleAgent.Stubs;

    public sealed class StubTTSPrivate : ITTSPrivate, Native.IDaCtlTTSPrivate
    {
        public static readonly StubTTSEngine[] Voices =
        {
            new StubTTSEngine("Stub.Voice.Anna", "Anna", "Stub Voices", 1, 2, SpeechGenderType.Female, 0x0409),
            new StubTTSEngine("Stub.Voice.Bernd", "Bernd", "Stub Voices", 2, 0, SpeechGenderType.Male, 0x0407),
        };

        private readonly Dictionary<string, string> mAttributes = new Dictionary<string, string>();
        private readonly Dictionary<string, string> mStrings = new Dictionary<string, string>();
        private readonly Dictionary<string, string> mFilePaths = new Dictionary<string, string>();

        public string InitDisplayName { get; set; }
        public SpeechGenderType InitGender { get; set; }
        public int InitLanguageID { get; set; }
        public string InitManufacturer { get; set; }
        public string InitVersion { get; set; }
        public string TTSModeID { get; private set; }

        public string DisplayName { get { return InitDisplayName; } }
        public SpeechGenderType Gender { get { return InitGender; } }
        public int LanguageID { get { return InitLanguageID; } }
        public string Manufacturer { get { return InitManufacturer; } }

        public string this[bool EnglishName]
        {
            get { return Languages.Name(LanguageID, EnglishName); }
        }

        /// <summary>
        /// RegistryPath is ignored. VoiceId is matched against the TTSModeID of the two stub
        /// voices, and an unknown ID returns false and leaves every Init value as it was.
        /// </summary>
        public bool InitFromRegistry(string RegistryPath, string VoiceId)
        {
            StubTTSEngine voice = Array.Find(Voices, v => v.TTSModeID == VoiceId);
            if (voice == null)
            {
                return false;
            }
            short major, minor;
            voice.GetVersion(out major, out minor);
            TTSModeID = voice.TTSModeID;
            InitDisplayName = voice.DisplayName;
            InitManufacturer = voice.Manufacturer;
            InitVersion = major + "." + minor;
            InitGender = voice.Gender;
            InitLanguageID = voice.LanguageID;
            return true;
        }

        public void GetVersion(out short MajorVersion, out short MinorVersion)
        {
            // Version.Parse needs at least major.minor. Bernd gives 2.0, hence 2 and 0, while an
            // unset InitVersion throws.
            Version version = Version.Parse(InitVersion);
            MajorVersion = (short)version.Major;
            MinorVersion = (short)version.Minor;
        }

        public string get_InitAttribute(string AttributeName) { return mAttributes[AttributeName]; }
        public void set_InitAttribute(string AttributeName, string AttributeValue) { mAttributes[AttributeName] = AttributeValue; }
        public string get_InitString(string ValuePath) { return mStrings[ValuePath]; }
        public void set_InitString(string ValuePath, string StringValue) { mStrings[ValuePath] = StringValue; }
        public string get_InitFilePath(string FileId) { return mFilePaths[FileId]; }
        public void set_InitFilePath(string FileId, string FilePath) { mFilePaths[FileId] = FilePath; }
    }
}
