// Stand-in: plays a speech-recognition engine of the control; its values are plainly stored and
// its language names come from .NET's CultureInfo.
namespace DoubleAgent.Control.Stubs
{
    using System;
    using DoubleAgent.Stubs;

    public sealed class StubSREngine : ISREngine, Native.IDaCtlSREngine
    {
        private readonly short mMajorVersion;
        private readonly short mMinorVersion;

        public StubSREngine(string srModeId, string displayName, string manufacturer, short majorVersion, short minorVersion, params int[] languageIds)
        {
            SRModeID = srModeId;
            DisplayName = displayName;
            Manufacturer = manufacturer;
            mMajorVersion = majorVersion;
            mMinorVersion = minorVersion;
            LanguageIDs = languageIds;
        }

        public string SRModeID { get; }
        public string DisplayName { get; }
        public string Manufacturer { get; }
        public int[] LanguageIDs { get; }

        public int LanguageID
        {
            get { return LanguageIDs[0]; }
        }

        public string this[bool EnglishName]
        {
            get { return Languages.Name(LanguageID, EnglishName); }
        }

        public void GetVersion(out short MajorVersion, out short MinorVersion)
        {
            MajorVersion = mMajorVersion;
            MinorVersion = mMinorVersion;
        }

        public string[] get_LanguageNames(bool EnglishNames)
        {
            // Names follow the order of LanguageIDs. For the stub server's English recognizer,
            // English names give English (United States) then English (United Kingdom).
            return Array.ConvertAll(LanguageIDs, id => Languages.Name(id, EnglishNames));
        }
    }
}
