/*
 * Tests the Server wrapper over the server stubs. Server.Interface is the stub itself, so a test
 * casts it with Stub and calls Raise to fire a notification by name. It then checks what reached
 * Server's events or the sinks added with Register, and calls Dispose on that stub to cut
 * delivery. Other tests load .acs files written into fresh temporary folders and check character
 * IDs, request events, engine searches, the character-file search path, the property sheet, and
 * the wrappers for formatted text and user input.
 */
namespace DoubleAgent.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using DoubleAgent.Server;
    using DoubleAgent.Server.Native;
    using Xunit;

    public class ServerTests
    {
        /// <summary>
        /// Each call makes a new, uniquely named folder under the temp directory, so tests never
        /// see each other's files. With no names the folder stays empty, so a path joined onto it
        /// names a file that does not exist.
        /// </summary>
        static string CharacterFolder(params string[] names)
        {
            string folder = Directory.CreateTempSubdirectory("characters").FullName;
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(folder, name), "character");
            }
            return folder;
        }

        /// <summary>
        /// Casting Interface to ServerCoClass gives the tests the stub's Raise and Dispose. The
        /// cast throws if the server was built over any other object.
        /// </summary>
        static ServerCoClass Stub(Server server)
        {
            return (ServerCoClass)server.Interface;
        }

        [Fact]
        public void NewServerReportsTheVersionOfTheServer()
        {
            short major, minor;
            // The expected numbers are read from the assembly that defines Server, so the test
            // keeps passing when that assembly's version changes.
            new Server().GetVersion(out major, out minor);
            Version version = typeof(Server).Assembly.GetName().Version;
            Assert.Equal((version.Major, version.Minor), (major, minor));
        }

        [Fact]
        public void LoadGivesACharacterAndReportsItsRequestUntilUnload()
        {
            string path = Path.Combine(CharacterFolder("Genie.acs"), "Genie.acs");
            var server = new Server();
            var requests = new List<string>();
            server.RequestStart += id => requests.Add("start " + id);
            server.RequestComplete += (id, result) => requests.Add("complete " + id);

            // The same file is loaded twice, and requestID is overwritten by the second Load, so
            // the first request's ID is taken as requestID - 1; request IDs thus rise by one per
            // Load. If the second ID is 2, the expected list is start 1, complete 1, start 2,
            // complete 2, so each request starts and completes before the next one starts.
            int characterID, requestID, secondID;
            server.Load(path, out characterID, out requestID);
            server.Load(path, out secondID, out requestID);
            object character;
            IDaSvrCharacter characterEx;
            server.GetCharacter(characterID, out character);
            server.GetCharacterEx(characterID, out characterEx);

            // Loading one file twice gives two characters with their own IDs and objects.
            // GetCharacter, GetCharacterEx and the indexer all give back the same object for one
            // ID.
            Assert.NotEqual(characterID, secondID);
            Assert.Equal(new[] { "start " + (requestID - 1), "complete " + (requestID - 1), "start " + requestID, "complete " + requestID }, requests);
            Assert.Same(server[characterID].Interface, character);
            Assert.Same(character, characterEx);
            Assert.NotSame(character, server[secondID].Interface);

            // Once unloaded, the ID is unknown, and the indexer throws ArgumentException, as it
            // does for an ID never loaded.
            server.Unload(characterID);
            Assert.Throws<ArgumentException>(() => server[characterID]);
        }

        [Fact]
        public void AnIDThatIsNotLoadedOrAMissingFileFails()
        {
            var server = new Server();
            int characterID, requestID;
            object character;
            IDaSvrCharacter characterEx;
            // A missing file fails with FileNotFoundException on Load, but with ArgumentException
            // on FindCharacterSREngines. ID 7 was never loaded, so every ID-based call throws
            // ArgumentException.
            Assert.Throws<FileNotFoundException>(() => server.Load(Path.Combine(CharacterFolder(), "None.acs"), out characterID, out requestID));
            Assert.Throws<ArgumentException>(() => server.Unload(7));
            Assert.Throws<ArgumentException>(() => server.GetCharacter(7, out character));
            Assert.Throws<ArgumentException>(() => server.GetCharacterEx(7, out characterEx));
            Assert.Throws<ArgumentException>(() => server.GetCharacterTTSEngine(7));
            Assert.Throws<ArgumentException>(() => server.FindCharacterSREngines(Path.Combine(CharacterFolder(), "None.acs")));
        }

        [Fact]
        public void EveryNotificationReachesEachRegisteredSink()
        {
            var server = new Server();
            RecordingSink first, second;
            int cookie1, cookie2;
            // The two sinks are made for the first and the second notify-sink interface, and each
            // Register hands back its own cookie.
            server.Register(RecordingSink.Create<IDaSvrNotifySink>(out first), out cookie1);
            server.Register(RecordingSink.Create<IDaSvrNotifySink2>(out second), out cookie2);
            var text = new StubFormattedText();
            Stub(server).Raise("Click", 1, (short)2, 30, 40);
            Stub(server).Raise("SpeechStart", 1, text);
            Stub(server).Raise("AgentPropertyChange");

            Assert.NotEqual(cookie1, cookie2);
            // SpeechStart reaches only the sink made for IDaSvrNotifySink2, while Click and
            // AgentPropertyChange reach both, in the order raised. Each entry is the method name
            // with its arguments joined by commas, so the text object shows through its ToString,
            // just as the expected string is built.
            Assert.Equal(new[] { "Click(1,2,30,40)", "AgentPropertyChange()" }, first.Calls);
            Assert.Equal(new[] { "Click(1,2,30,40)", "SpeechStart(1," + text + ")", "AgentPropertyChange()" }, second.Calls);
        }

        [Fact]
        public void AnUnregisteredSinkGetsNothingMore()
        {
            var server = new Server();
            RecordingSink kept, dropped;
            int keptCookie, droppedCookie;
            server.Register(RecordingSink.Create<IDaSvrNotifySink2>(out kept), out keptCookie);
            server.Register(RecordingSink.Create<IDaSvrNotifySink2>(out dropped), out droppedCookie);
            // Only the dropped cookie is unregistered, so the Idle raised afterwards must reach
            // the kept sink alone.
            server.Unregister(droppedCookie);
            Stub(server).Raise("Idle", 3, 1);

            Assert.Equal(new[] { "Idle(3,1)" }, kept.Calls);
            Assert.Empty(dropped.Calls);
        }

        [Fact]
        public void EveryServerEventReachesItsHandlerUntilItIsRemoved()
        {
            var server = new Server();
            EventInfo[] all = typeof(IEvents).GetEvents();
            // Pinning IEvents at 24 events makes the test fail when the interface gains or loses
            // one.
            Assert.Equal(24, all.Length);
            foreach (EventInfo info in all)
            {
                // Server forwards all but the hidden Restart and Shutdown, which its Interface has.
                EventInfo serverEvent = typeof(Server).GetEvent(info.Name);
                // The handler goes on Server when Server has an event of that name, and otherwise
                // on the stub through IEvents. The raise goes to the stub in both cases.
                object target = serverEvent != null ? server : server.Interface;
                EventInfo added = serverEvent ?? info;
                var calls = new List<object[]>();
                var handler = EventRecorder.Handler(info.EventHandlerType, calls);
                // Unlike the control test, object parameters get real objects here: a one-item
                // StubUserInput for IUserInput, and a StubFormattedText for any other type.
                object[] arguments = EventRecorder.Arguments(info, type => type == typeof(IUserInput) ? new StubUserInput((1, 90, "open")) : new StubFormattedText());
                added.AddEventHandler(target, handler);
                Stub(server).Raise(info.Name, arguments);
                added.RemoveEventHandler(target, handler);
                // The second raise follows removal, so the one recorded call checked below shows
                // both delivery of exactly these arguments and that removal stopped it.
                Stub(server).Raise(info.Name, arguments);

                Assert.Equal(new[] { arguments }, calls);
            }
        }

        [Fact]
        public void RemovingOneOfTwoServerHandlersKeepsTheOther()
        {
            var server = new Server();
            var first = new List<int>();
            var second = new List<int>();
            MoveEventHandler one = (id, x, y, cause) => first.Add(x);
            MoveEventHandler two = (id, x, y, cause) => second.Add(x);
            server.Move += one;
            server.Move += two;
            server.Move -= one;
            // With one handler removed, the raised Move must reach only the other. Each handler
            // records x, the second argument, here 50.
            Stub(server).Raise("Move", 1, 50, 60, 2);

            Assert.Empty(first);
            Assert.Equal(new[] { 50 }, second);
        }

        [Fact]
        public void LastRemovalAndDisposeReleaseTheServersConnectionPoint()
        {
            var server = new Server();
            var sizes = new List<int>();
            SizeEventHandler size = (id, width, height) => sizes.Add(width);
            IdleEventHandler idle = (id, start) => { };
            server.Size += size;
            server.Idle += idle;
            server.Idle -= idle;
            server.Size -= size;
            // Both handlers are gone by now, so this raise with width 10 is lost. Of the raises
            // with 10, 20 and 30, only 20, made between subscribing again and Dispose, may arrive.
            Stub(server).Raise("Size", 1, 10, 10);

            server.Size += size;
            Stub(server).Raise("Size", 1, 20, 20);
            // Dispose is called on the stub, not on Server, and it stops delivery even though the
            // Size handler is still attached.
            Stub(server).Dispose();
            Stub(server).Raise("Size", 1, 30, 30);

            Assert.Equal(new[] { 20 }, sizes);
        }

        [Fact]
        public void VoicesAreListedFoundAndGivenForACharacter()
        {
            string path = Path.Combine(CharacterFolder("Genie.acs"), "Genie.acs");
            var server = new Server();
            int characterID, requestID;
            server.Load(path, out characterID, out requestID);
            // Lists the DisplayName of each engine the wrapper's Interface enumerates, in order.
            Func<TTSEngines, string[]> names = engines => engines.Interface.Cast<ITTSEngine>().Select(e => e.DisplayName).ToArray();

            Assert.Equal(new[] { "Anna", "Adam", "Berta", "Bernd" }, names(server.TTSEngines));
            // Language 0x0407 with Female gives only Berta. Language 0 with Male gives Adam and
            // Bernd, and Neutral with language 0 gives all four, so 0 does not narrow by language
            // and Neutral does not narrow by gender.
            Assert.Equal(new[] { "Berta" }, names(server.FindTTSEngines(0x0407, (short)SpeechGenderType.Female)));
            Assert.Equal(new[] { "Adam", "Bernd" }, names(server.FindTTSEngines(0, (short)SpeechGenderType.Male)));
            Assert.Equal(4, server.FindTTSEngines(0, (short)SpeechGenderType.Neutral).Interface.Count);
            // By ID the loaded character's voice is Anna, and by path its English language name is
            // checked instead. FindCharacterTTSEngines narrows by language only: for 0x0407 it
            // gives Berta and Bernd, one female and one male voice.
            Assert.Equal("Anna", server.GetCharacterTTSEngine(characterID).Interface.DisplayName);
            Assert.Equal("English (United States)", server.GetCharacterTTSEngine(path).Interface[true]);
            Assert.Equal(new[] { "Berta", "Bernd" }, names(server.FindCharacterTTSEngines(characterID, 0x0407)));
        }

        [Fact]
        public void RecognisersAreListedFoundAndGivenForACharacter()
        {
            string path = Path.Combine(CharacterFolder("Genie.acs"), "Genie.acs");
            var server = new Server();
            int characterID, requestID;
            server.Load(path, out characterID, out requestID);
            // Lists each recogniser's SRModeID, in the order the wrapper's Interface enumerates
            // them.
            Func<SREngines, string[]> names = engines => engines.Interface.Cast<ISREngine>().Select(e => e.SRModeID).ToArray();

            Assert.Equal(new[] { "Stub.SR.English", "Stub.SR.German" }, names(server.SREngines));
            Assert.Equal(new[] { "Stub.SR.English" }, names(server.FindSREngines(0x0809)));
            // The character's recogniser is asked for both by path and by ID. By ID it reports two
            // English language names in a fixed order, so one recogniser carries several
            // languages.
            Assert.Equal("Stub.SR.English", server.GetCharacterSREngine(path).Interface.SRModeID);
            Assert.Equal(new[] { "English (United States)", "English (United Kingdom)" }, server.GetCharacterSREngine(characterID).Interface.get_LanguageNames(true));
            // Narrowed to 0x0407, the character's recognisers are only the German one.
            Assert.Equal(new[] { "Stub.SR.German" }, names(server.FindCharacterSREngines(characterID, 0x0407)));
        }

        [Fact]
        public void CharacterFilesListTheFilesOfTheSearchPath()
        {
            // The first folder holds a file with an upper-case extension and a text file.
            // FilePaths keeps .acs files in any letter case and drops the rest. It sorts each
            // folder's files ordinally, so Genie.ACS comes before Merlin.acs, and keeps the
            // folders in search-path order.
            string first = CharacterFolder("Merlin.acs", "Genie.ACS", "notes.txt");
            string second = CharacterFolder("Peedy.acs");
            IDaSvrCharacterFiles files = new Server().CharacterFiles.Interface;
            files.SearchPath = first + ";" + second;
            // Filter is only stored and read back here; the listing checked below is the same
            // whatever its value.
            files.Filter = 3;

            Assert.Equal(new[] { Path.Combine(first, "Genie.ACS"), Path.Combine(first, "Merlin.acs"), Path.Combine(second, "Peedy.acs") }, files.FilePaths);
            Assert.Equal(3, files.Filter);
            Assert.Equal(Directory.GetCurrentDirectory(), files.DefaultSearchPath);
            // DefaultFilePath depends on the .acs files in the current directory and may be null.
            // The test only checks that DefaultFileName is its file-name part.
            Assert.Equal(Path.GetFileName(files.DefaultFilePath), files.DefaultFileName);
            // Narrowing the search path to the second folder drops the first folder's files from
            // the list.
            files.SearchPath = second;
            Assert.Equal(new[] { Path.Combine(second, "Peedy.acs") }, files.FilePaths);
        }

        [Fact]
        public void PropertySheetShowsAndServerWideObjectsComeBackWrapped()
        {
            var server = new Server();
            // Two calls at different positions leave the sheet visible at 15, 25 on the Character
            // page. So the second call, whose last argument is 1, does not change the position set
            // by the first.
            server.ShowDefaultCharacterProperties(15, 25, 0);
            server.ShowDefaultCharacterProperties(300, 400, 1);
            server.CharacterStyle = 0x12;
            IDaSvrPropertySheet2 sheet = server.PropertySheet.Interface;
            int visible, left, top;
            string page;
            sheet.GetVisible(out visible);
            sheet.GetPosition(out left, out top);
            sheet.GetPage(out page);

            Assert.Equal((1, 15, 25, "Character"), (visible, left, top, page));
            Assert.Equal(0x12, server.CharacterStyle);
            // Settings, CommandsWindow and PropertySheet come back as wrappers whose Interface
            // exposes the server's object.
            Assert.True(server.Settings.Interface.TTSEnabled);
            Assert.NotNull(server.CommandsWindow.Interface);
        }

        [Fact]
        public void FormattedTextFromASpeechEventParsesAndAppends()
        {
            var server = new Server();
            FormattedText spoken = null;
            // The handler wraps the formatted text it receives; the raised text starts with a
            // WordIndex of 1.
            server.SpeechWord += (id, text, word) => spoken = new FormattedText(text);
            Stub(server).Raise("SpeechWord", 1, new StubFormattedText { WordIndex = 1 }, 1);

            // Runs of spaces and the tab split the text into three words: Hello, big, world.
            // Appending the two words of more gives five, and ParsedText, SpeechText and
            // DisplayText join them with single spaces. RawText keeps the original spacing,
            // followed by a space and the appended raw text. WordIndex stays 1, as Parse leaves it
            // alone.
            spoken.Parse("Hello   big\tworld");
            var more = new FormattedText(new StubFormattedText());
            more.RawText = "and more";
            spoken.Append(more);

            Assert.Equal("Hello big world and more", spoken.ParsedText);
            Assert.Equal(spoken.ParsedText, spoken.SpeechText);
            Assert.Equal(spoken.ParsedText, spoken.DisplayText);
            Assert.Equal((5, "big", 1), (spoken.WordCount, spoken[1], spoken.WordIndex));
            Assert.Equal("Hello   big\tworld and more", spoken.RawText);
        }

        [Fact]
        public void UserInputFromTheCommandEventReadsItsItems()
        {
            var server = new Server();
            UserInput input = null;
            server.Command += (commandID, userInput) => input = new UserInput(userInput);
            // Command is raised with two items. Item 1 is read through the Get methods with out
            // values, and item 0 through the indexer and the get_ methods.
            Stub(server).Raise("Command", 7, new StubUserInput((7, 85, "open file"), (9, 40, "open mail")));

            int count, id, confidence;
            string text;
            object ids, confidences, texts;
            input.GetCount(out count);
            input.GetItemID(1, out id);
            input.GetItemConfidence(1, out confidence);
            input.GetItemText(1, out text);
            // GetAllItemData gives three parallel arrays, one per field, each in item order and
            // each returned as object.
            input.GetAllItemData(out ids, out confidences, out texts);

            Assert.Equal((2, 2, 9, 40, "open mail"), (input.Count, count, id, confidence, text));
            Assert.Equal((7, 85, "open file"), (input[0], input.get_ItemConfidence(0), input.get_ItemText(0)));
            Assert.Equal(new[] { 7, 9 }, ids);
            Assert.Equal(new[] { 85, 40 }, confidences);
            Assert.Equal(new[] { "open file", "open mail" }, texts);
        }
    }
}
