// Stand-in: plays the character server's object that Server creates. It loads characters from
// character files, keeps notify sinks, gives a small table of voices and recognisers, the
// character files of its search path, a property sheet, settings and a commands window, and
// raises notifications on the notify sinks and its connection point, where the COM runtime's
// part for events is played as in ConnectionPoint.
namespace DoubleAgent.Server.Native
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using DoubleAgent.Stubs;

    public sealed class ServerCoClass : IServer, IDaServer2, IConnectionPointContainer, IDisposable
    {
        private static readonly StubTTSEngine[] TTSEngineTable =
        {
            new StubTTSEngine("Stub.TTS.Anna", "Anna", "Stub Speech", 1, 2, SpeechGenderType.Female, 0x0409),
            new StubTTSEngine("Stub.TTS.Adam", "Adam", "Stub Speech", 1, 2, SpeechGenderType.Male, 0x0409),
            new StubTTSEngine("Stub.TTS.Berta", "Berta", "Stub Speech", 2, 0, SpeechGenderType.Female, 0x0407),
            new StubTTSEngine("Stub.TTS.Bernd", "Bernd", "Stub Speech", 2, 0, SpeechGenderType.Male, 0x0407),
        };
        private static readonly StubSREngine[] SREngineTable =
        {
            new StubSREngine("Stub.SR.English", "English Recognizer", "Stub Speech", 3, 1, 0x0409, 0x0809),
            new StubSREngine("Stub.SR.German", "German Recognizer", "Stub Speech", 3, 1, 0x0407),
        };

        private readonly ConnectionPoint mConnectionPoint = new ConnectionPoint(typeof(_DaSvrEvents2));
        private readonly Dictionary<int, IDaSvrNotifySink> mNotifySinks = new Dictionary<int, IDaSvrNotifySink>();
        private readonly Dictionary<int, StubCharacter> mCharacters = new Dictionary<int, StubCharacter>();
        private readonly StubCharacterFiles mCharacterFiles = new StubCharacterFiles();
        private readonly StubPropertySheet mPropertySheet = new StubPropertySheet();
        private readonly StubSettings mSettings = new StubSettings();
        private readonly StubCommandsWindow mCommandsWindow = new StubCommandsWindow();
        private IEvents mProvider;
        private int mLastCookie;
        private int mLastCharacterID;
        private int mLastRequestID;

        /// <summary>
        /// Created once for this object, on the first add or remove.
        /// </summary>
        private IEvents Provider
        {
            get
            {
                if (mProvider == null)
                {
                    mProvider = (IEvents)ConnectionPoint.CreateEventProvider(typeof(IEvents), this);
                }
                return mProvider;
            }
        }

        /// <summary>
        /// Calls the notification of that name, with these arguments, on every registered notify
        /// sink (SpeechStart, SpeechEnd and SpeechWord on IDaSvrNotifySink2 sinks only) and on
        /// every sink advised on the connection point.
        /// </summary>
        public void Raise(string name, params object[] args)
        {
            // The name is looked up on IDaSvrNotifySink first, then on IDaSvrNotifySink2. Sinks
            // lacking the method's interface are skipped, and notify sinks are called before
            // connection-point sinks. The copied list lets a handler unregister during the call.
            MethodInfo method = typeof(IDaSvrNotifySink).GetMethod(name) ?? typeof(IDaSvrNotifySink2).GetMethod(name);
            foreach (IDaSvrNotifySink sink in mNotifySinks.Values.ToList())
            {
                if (method.DeclaringType.IsInstanceOfType(sink))
                {
                    method.Invoke(sink, args);
                }
            }
            mConnectionPoint.Raise(name, args);
        }

        public void Load(object Provider, out int CharacterID, out int RequestID)
        {
            // Provider must be a string path, or the cast throws. Only the file's existence is
            // checked; nothing is read from it.
            string path = (string)Provider;
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("No character file", path);
            }
            // IDs count up from 1 for each object and are not reused after Unload, so a second
            // Load gives character 2 and request 2.
            CharacterID = ++mLastCharacterID;
            RequestID = ++mLastRequestID;
            mCharacters.Add(CharacterID, new StubCharacter());
            // Both notifications reach the sinks before Load returns.
            Raise("RequestStart", RequestID);
            Raise("RequestComplete", RequestID, 0);
        }

        public void Unload(int CharacterID)
        {
            // Called for its throw, so an unknown ID raises ArgumentException and nothing is
            // removed.
            Loaded(CharacterID);
            mCharacters.Remove(CharacterID);
        }

        public IDaSvrCharacter this[int CharacterID]
        {
            get { return Loaded(CharacterID); }
        }

        private StubCharacter Loaded(int CharacterID)
        {
            StubCharacter character;
            if (!mCharacters.TryGetValue(CharacterID, out character))
            {
                throw new ArgumentException("No character " + CharacterID + " is loaded");
            }
            return character;
        }

        public void GetCharacter(int CharacterID, out object Character)
        {
            Character = this[CharacterID];
        }

        public void GetCharacterEx(int CharacterID, out IDaSvrCharacter Character)
        {
            Character = this[CharacterID];
        }

        public void Register(object NotifySink, out int Cookie)
        {
            Cookie = ++mLastCookie;
            mNotifySinks.Add(Cookie, (IDaSvrNotifySink)NotifySink);
        }

        public void Unregister(int Cookie)
        {
            // An unknown cookie is ignored here, unlike ConnectionPoint.Unadvise, which throws.
            mNotifySinks.Remove(Cookie);
        }

        public void GetVersion(out short MajorVersion, out short MinorVersion)
        {
            Version version = typeof(ServerCoClass).Assembly.GetName().Version;
            MajorVersion = (short)version.Major;
            MinorVersion = (short)version.Minor;
        }

        public void GetSuspended(out int Suspended)
        {
            // A fixed value: the stub always reports 0.
            Suspended = 0;
        }

        public void ShowDefaultCharacterProperties(short X, short Y, int UseDefaultPosition)
        {
            // Zero means X and Y are used; any other value leaves the sheet's position as it was.
            if (UseDefaultPosition == 0)
            {
                mPropertySheet.SetPosition(X, Y);
            }
            mPropertySheet.Page = "Character";
            mPropertySheet.Visible = true;
        }

        public int CharacterStyle { get; set; }

        public IDaSvrCharacterFiles CharacterFiles
        {
            get { return mCharacterFiles; }
        }

        public IDaSvrPropertySheet2 PropertySheet
        {
            get { return mPropertySheet; }
        }

        public IDaSvrCommandsWindow CommandsWindow
        {
            get { return mCommandsWindow; }
        }

        public IDaSvrSettings Settings
        {
            get { return mSettings; }
        }

        public IDaSvrTTSEngines TTSEngines
        {
            get { return new StubEngines(TTSEngineTable); }
        }

        public IDaSvrTTSEngines FindTTSEngines(int LanguageID, short Gender)
        {
            // LanguageID 0 matches every language and Neutral matches every gender. For example,
            // 0x0407 with Female gives only Berta.
            return new StubEngines(TTSEngineTable.Where(e => (LanguageID == 0 || e.LanguageID == LanguageID)
                && (Gender == (short)SpeechGenderType.Neutral || e.Gender == (SpeechGenderType)Gender)));
        }

        public ITTSEngine GetCharacterTTSEngine(object Provider)
        {
            // With no language filter this is the table's first entry, Anna.
            return FindCharacterTTSEngines(Provider, 0)[0];
        }

        public IDaSvrTTSEngines FindCharacterTTSEngines(object Provider, int LanguageID)
        {
            // The character is only checked; the same engines come back for every character.
            CheckCharacter(Provider);
            return FindTTSEngines(LanguageID, (short)SpeechGenderType.Neutral);
        }

        public IDaSvrSREngines SREngines
        {
            get { return new StubEngines(SREngineTable); }
        }

        public IDaSvrSREngines FindSREngines(int LanguageID)
        {
            return new StubEngines(SREngineTable.Where(e => LanguageID == 0 || e.LanguageIDs.Contains(LanguageID)));
        }

        public ISREngine GetCharacterSREngine(object Provider)
        {
            return FindCharacterSREngines(Provider, 0)[0];
        }

        public IDaSvrSREngines FindCharacterSREngines(object Provider, int LanguageID)
        {
            CheckCharacter(Provider);
            return FindSREngines(LanguageID);
        }

        /// <summary>
        /// A provider is a loaded character's ID or the path of a character file; any other
        /// throws.
        /// </summary>
        private void CheckCharacter(object Provider)
        {
            // Only a boxed int counts as an ID. Any other value, a short included, goes to
            // File.Exists, which returns false for null or a non-string, so the call throws.
            if (Provider is int)
            {
                Loaded((int)Provider);
            }
            else if (!File.Exists(Provider as string))
            {
                throw new ArgumentException("No loaded character or character file: " + Provider);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = mConnectionPoint.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// What the COM runtime does when the server's object is released: it disposes the
        /// event provider.
        /// </summary>
        public void Dispose()
        {
            if (mProvider != null)
            {
                ((IDisposable)mProvider).Dispose();
            }
        }

        public event CommandEventHandler Command
        {
            add { Provider.Command += value; }
            remove { Provider.Command -= value; }
        }

        public event ActivateInputStateEventHandler ActivateInputState
        {
            add { Provider.ActivateInputState += value; }
            remove { Provider.ActivateInputState -= value; }
        }

        public event RestartEventHandler Restart
        {
            add { Provider.Restart += value; }
            remove { Provider.Restart -= value; }
        }

        public event ShutdownEventHandler Shutdown
        {
            add { Provider.Shutdown += value; }
            remove { Provider.Shutdown -= value; }
        }

        public event VisibleStateEventHandler VisibleState
        {
            add { Provider.VisibleState += value; }
            remove { Provider.VisibleState -= value; }
        }

        public event ClickEventHandler Click
        {
            add { Provider.Click += value; }
            remove { Provider.Click -= value; }
        }

        public event DblClickEventHandler DblClick
        {
            add { Provider.DblClick += value; }
            remove { Provider.DblClick -= value; }
        }

        public event DragStartEventHandler DragStart
        {
            add { Provider.DragStart += value; }
            remove { Provider.DragStart -= value; }
        }

        public event DragCompleteEventHandler DragComplete
        {
            add { Provider.DragComplete += value; }
            remove { Provider.DragComplete -= value; }
        }

        public event RequestStartEventHandler RequestStart
        {
            add { Provider.RequestStart += value; }
            remove { Provider.RequestStart -= value; }
        }

        public event RequestCompleteEventHandler RequestComplete
        {
            add { Provider.RequestComplete += value; }
            remove { Provider.RequestComplete -= value; }
        }

        public event BookMarkEventHandler BookMark
        {
            add { Provider.BookMark += value; }
            remove { Provider.BookMark -= value; }
        }

        public event IdleEventHandler Idle
        {
            add { Provider.Idle += value; }
            remove { Provider.Idle -= value; }
        }

        public event MoveEventHandler Move
        {
            add { Provider.Move += value; }
            remove { Provider.Move -= value; }
        }

        public event SizeEventHandler Size
        {
            add { Provider.Size += value; }
            remove { Provider.Size -= value; }
        }

        public event BalloonVisibleStateEventHandler BalloonVisibleState
        {
            add { Provider.BalloonVisibleState += value; }
            remove { Provider.BalloonVisibleState -= value; }
        }

        public event HelpCompleteEventHandler HelpComplete
        {
            add { Provider.HelpComplete += value; }
            remove { Provider.HelpComplete -= value; }
        }

        public event ListeningStateEventHandler ListeningState
        {
            add { Provider.ListeningState += value; }
            remove { Provider.ListeningState -= value; }
        }

        public event DefaultCharacterChangeEventHandler DefaultCharacterChange
        {
            add { Provider.DefaultCharacterChange += value; }
            remove { Provider.DefaultCharacterChange -= value; }
        }

        public event AgentPropertyChangeEventHandler AgentPropertyChange
        {
            add { Provider.AgentPropertyChange += value; }
            remove { Provider.AgentPropertyChange -= value; }
        }

        public event ActiveClientChangeEventHandler ActiveClientChange
        {
            add { Provider.ActiveClientChange += value; }
            remove { Provider.ActiveClientChange -= value; }
        }

        public event SpeechStartEventHandler SpeechStart
        {
            add { Provider.SpeechStart += value; }
            remove { Provider.SpeechStart -= value; }
        }

        public event SpeechEndEventHandler SpeechEnd
        {
            add { Provider.SpeechEnd += value; }
            remove { Provider.SpeechEnd -= value; }
        }

        public event SpeechWordEventHandler SpeechWord
        {
            add { Provider.SpeechWord += value; }
            remove { Provider.SpeechWord -= value; }
        }
    }
}
