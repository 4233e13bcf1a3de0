/*
 * Checks the control's wrapper classes against control-side stubs. Each test builds its own stub,
 * wraps it and asserts three things: values written through the wrapper land in the stub and read
 * back unchanged, engine language names come out in English and native form, and TTSPrivate loads
 * a known voice by mode ID. The event tests subscribe through IEvents2, raise events by name on a
 * StubControl and follow its ConnectionPoint count. That count must fall to zero after the last
 * handler is removed, after Dispose, or after the finalizer of a dropped control runs.
 */
namespace DoubleAgent.Tests
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using DoubleAgent.Control;
    using DoubleAgent.Control.Stubs;
    using DoubleAgent.Stubs;
    using Xunit;

    public class ControlTests
    {
        /// <summary>
        /// The wrapper is walked with a plain foreach, so this checks that it yields the stub's
        /// names one by one, in the order the stub was built with, with none added or dropped.
        /// </summary>
        [Fact]
        public void AnimationNamesYieldTheControlsNamesInOrder()
        {
            var names = new List<string>();
            foreach (string name in new AnimationNames(new StubAnimationNames("Idle1_1", "Wave", "Greet")))
            {
                names.Add(name);
            }
            Assert.Equal(new[] { "Idle1_1", "Wave", "Greet" }, names);
        }

        [Fact]
        public void BalloonReadsAndChangesTheControlsValues()
        {
            // Every property is written through the wrapper before any is read. The first
            // assertion reads the font values from the stub itself, so it shows the writes were
            // passed on and not only kept in the wrapper.
            var stub = new StubBalloon(true);
            var balloon = new Balloon(stub);
            balloon.FontName = "Tahoma"; balloon.FontSize = 12; balloon.FontCharSet = 2;
            balloon.FontBold = true; balloon.FontItalic = true; balloon.FontStrikethru = true; balloon.FontUnderline = true;
            balloon.TextColor = 0x112233; balloon.BackColor = 0xFFFFE1; balloon.BorderColor = 0x445566;
            balloon.Visible = true; balloon.Style = 7; balloon.NumberOfLines = 3; balloon.CharsPerLine = 40;
            balloon.SizeToText = true; balloon.AutoHide = true; balloon.AutoPace = true; balloon.NoAppend = true; balloon.ShowPartialLines = true;

            Assert.Equal(("Tahoma", 12, (short)2), (stub.FontName, stub.FontSize, stub.FontCharSet));
            Assert.Equal(("Tahoma", 12, (short)2), (balloon.FontName, balloon.FontSize, balloon.FontCharSet));
            Assert.True(balloon.FontBold && balloon.FontItalic && balloon.FontStrikethru && balloon.FontUnderline);
            Assert.Equal((0x112233u, 0xFFFFE1u, 0x445566u), (balloon.TextColor, balloon.BackColor, balloon.BorderColor));
            Assert.Equal((true, 7, 3, 40), (balloon.Visible, balloon.Style, balloon.NumberOfLines, balloon.CharsPerLine));
            Assert.True(balloon.SizeToText && balloon.AutoHide && balloon.AutoPace && balloon.NoAppend && balloon.ShowPartialLines);
            // Enabled is never written through the wrapper, so this reads whatever the stub was
            // built with.
            Assert.True(balloon.Enabled);
            // ForeColor is never set either; the test expects it to report the value written to
            // TextColor.
            Assert.Equal(0x112233, balloon.ForeColor);
        }

        [Fact]
        public void CommandReadsAndChangesTheControlsValues()
        {
            // Name is not set anywhere below, so it can only come from the name the stub is built
            // with. Every other value is written and read back through the wrapper.
            var command = new Command(new StubCommand("Open"));
            command.Caption = "&Open"; command.Enabled = true; command.Visible = true;
            command.VoiceCaption = "open it"; command.VoiceGrammar = "open [it]";
            command.ConfidenceThreshold = 40; command.ConfidenceText = "Say again"; command.Confidence = 75;
            command.HelpContextID = 9; command.Voice = "open";

            Assert.Equal(("Open", "&Open", true, true), (command.Name, command.Caption, command.Enabled, command.Visible));
            Assert.Equal(("open it", "open [it]", "open"), (command.VoiceCaption, command.VoiceGrammar, command.Voice));
            Assert.Equal((40, "Say again", 75, 9), (command.ConfidenceThreshold, command.ConfidenceText, command.Confidence, command.HelpContextID));
        }

        [Fact]
        public void SREngineReadsTheEnginesValuesAndLanguageNames()
        {
            // The engine is built with two language IDs. LanguageID must be the first of them, and
            // LanguageIDs must keep both in their order.
            var engine = new SREngine(new StubSREngine("Stub.SR.1", "Recognizer", "Stub Speech", 5, 3, 0x0407, 0x0409));
            short major, minor;
            engine.GetVersion(out major, out minor);

            Assert.Equal(("Recognizer", "Stub Speech", "Stub.SR.1"), (engine.DisplayName, engine.Manufacturer, engine.SRModeID));
            Assert.Equal((5, 3), (major, minor));
            Assert.Equal(0x0407, engine.LanguageID);
            Assert.Equal(new[] { 0x0407, 0x0409 }, engine.LanguageIDs);
            // true asks for the English name of the first language; get_LanguageNames(false) below
            // gives native names for all of them.
            Assert.Equal("German (Germany)", engine[true]);
            // The expected native names come from CultureInfo's own NativeName rather than
            // literals, so the assertion holds for whatever spelling the platform's culture data
            // gives.
            Assert.Equal(new[] { CultureInfo.GetCultureInfo(0x0407).NativeName, CultureInfo.GetCultureInfo(0x0409).NativeName }, engine.get_LanguageNames(false));
        }

        [Fact]
        public void TTSEngineReadsTheEnginesValuesAndLanguageName()
        {
            // Here the engine takes one language ID and a gender. The short casts in the expected
            // tuple make its element types match the short version values, since Assert.Equal
            // compares tuples of one type.
            var engine = new TTSEngine(new StubTTSEngine("Stub.TTS.1", "Voice", "Stub Speech", 2, 1, SpeechGenderType.Male, 0x0409));
            short major, minor;
            engine.GetVersion(out major, out minor);

            Assert.Equal(("Voice", "Stub Speech", "Stub.TTS.1"), (engine.DisplayName, engine.Manufacturer, engine.TTSModeID));
            Assert.Equal((SpeechGenderType.Male, 0x0409, (short)2, (short)1), (engine.Gender, engine.LanguageID, major, minor));
            Assert.Equal("English (United States)", engine[true]);
        }

        [Fact]
        public void TTSPrivateKeepsInitValuesAndInitsFromAKnownVoice()
        {
            // Every Init property and keyed Init value is written and read back before
            // InitFromRegistry runs, so the later assertions show that loading a voice replaces
            // these values.
            var voice = new TTSPrivate(new StubTTSPrivate());
            voice.InitDisplayName = "Own"; voice.InitManufacturer = "Me"; voice.InitVersion = "3.4";
            voice.InitGender = SpeechGenderType.Female; voice.InitLanguageID = 0x0409;
            Assert.Equal(("Own", "Me", "3.4", SpeechGenderType.Female, 0x0409),
                (voice.InitDisplayName, voice.InitManufacturer, voice.InitVersion, voice.InitGender, voice.InitLanguageID));

            // Attributes, strings and file paths are each stored under a key and read back by the
            // same key.
            voice.set_InitAttribute("Age", "Adult"); voice.set_InitString("Lexicon", "none"); voice.set_InitFilePath("Data", "/tmp/voice.dat");
            Assert.Equal(("Adult", "none", "/tmp/voice.dat"), (voice.get_InitAttribute("Age"), voice.get_InitString("Lexicon"), voice.get_InitFilePath("Data")));

            // Stub.Voice.Bernd is a mode ID the stub knows, so the call returns true and every
            // Init value set above gives way to that voice's. The same values then show through
            // DisplayName, TTSModeID and the rest, and the version text 2.0 matches GetVersion's 2
            // and 0.
            Assert.True(voice.InitFromRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Voices", "Stub.Voice.Bernd"));
            short major, minor;
            voice.GetVersion(out major, out minor);
            Assert.Equal(("Bernd", "Stub Voices", "2.0", SpeechGenderType.Male, 0x0407),
                (voice.InitDisplayName, voice.InitManufacturer, voice.InitVersion, voice.InitGender, voice.InitLanguageID));
            Assert.Equal(("Bernd", "Stub Voices", "Stub.Voice.Bernd", SpeechGenderType.Male, 0x0407, (short)2, (short)0),
                (voice.DisplayName, voice.Manufacturer, voice.TTSModeID, voice.Gender, voice.LanguageID, major, minor));
            Assert.Equal("German (Germany)", voice[true]);
        }

        [Fact]
        public void TTSPrivateIsFalseForAnUnknownVoice()
        {
            // An unknown mode ID gives false and leaves the Init values as they were, as the
            // unchanged InitDisplayName shows.
            var voice = new TTSPrivate(new StubTTSPrivate());
            voice.InitDisplayName = "Own";
            Assert.False(voice.InitFromRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Voices", "No.Such.Voice"));
            Assert.Equal("Own", voice.InitDisplayName);
        }

        [Fact]
        public void EveryControlEventReachesItsHandlerUntilItIsRemoved()
        {
            // Handlers are attached through the IEvents2 interface that StubControl implements,
            // but each event is raised on the control itself by its name.
            var control = new StubControl();
            IEvents2 events = control;
            EventInfo[] all = typeof(IEvents2).GetEvents();
            // Pinning the count at 29 makes the test fail when IEvents2 gains or loses an event.
            Assert.Equal(29, all.Length);
            foreach (EventInfo info in all)
            {
                var calls = new List<object[]>();
                var handler = EventRecorder.Handler(info.EventHandlerType, calls);
                // Each event gets a fresh handler and list. Parameters that are not strings, ints,
                // shorts, booleans or enums get null here.
                object[] arguments = EventRecorder.Arguments(info, type => null);
                info.AddEventHandler(events, handler);
                control.Raise(info.Name, arguments);
                info.RemoveEventHandler(events, handler);
                // The second Raise comes after removal. The single recorded call checked below
                // therefore shows both that the handler got exactly the raised arguments and that
                // removal stopped delivery.
                control.Raise(info.Name, arguments);

                Assert.Equal(new[] { arguments }, calls);
            }
            // Once every handler of every event has been removed, no connection is left on the
            // control's connection point.
            Assert.Equal(0, control.ConnectionPoint.Count);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersKeepsTheOther()
        {
            // Two handlers go on one event and one is removed: the raise must reach only the
            // other, and a count of one stays.
            var control = new StubControl();
            var first = new List<string>();
            var second = new List<string>();
            ClickEventHandler one = (id, keys, x, y) => first.Add(id);
            ClickEventHandler two = (id, keys, x, y) => second.Add(id);
            control.Click += one;
            control.Click += two;
            control.Click -= one;
            // The arguments follow the Click handler's parameters: an ID string, a short, and two
            // ints.
            control.Raise("Click", "Genie", (short)1, 5, 6);

            Assert.Empty(first);
            Assert.Equal(new[] { "Genie" }, second);
            Assert.Equal(1, control.ConnectionPoint.Count);
        }

        [Fact]
        public void LastRemovalAndDisposeReleaseTheConnectionPoint()
        {
            // Handlers of two different events are removed in turn, and the count reaches zero
            // only once the last one is gone.
            var control = new StubControl();
            var shown = new List<string>();
            ShowEventHandler show = (id, cause) => shown.Add(id);
            ClickEventHandler click = (id, keys, x, y) => { };
            control.Show += show;
            control.Click += click;
            control.Click -= click;
            control.Show -= show;
            Assert.Equal(0, control.ConnectionPoint.Count);

            // Subscribing again after the count fell to zero must work. Dispose then drops the
            // connection while a handler is still attached, so the raise for Merlin records
            // nothing.
            control.Show += show;
            control.Raise("Show", "Genie", (VisibilityCauseType)1);
            control.Dispose();
            control.Raise("Show", "Merlin", (VisibilityCauseType)1);

            Assert.Equal(new[] { "Genie" }, shown);
            Assert.Equal(0, control.ConnectionPoint.Count);
        }

        [Fact]
        public void AnUndisposedProviderIsReleasedByItsFinalizer()
        {
            // The control made in the helper is unreachable once the helper returns. A full
            // collection followed by waiting for finalizers runs the control's finalizer, which
            // must bring the count to zero without Dispose.
            ConnectionPoint connectionPoint = AdviseAndDropAControl();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            Assert.Equal(0, connectionPoint.Count);
        }

        /// <summary>
        /// NoInlining keeps the control in the helper's own frame; if the helper were inlined, the
        /// JIT could keep the control reachable from this method and its finalizer would not run.
        /// Only the connection point is returned, and it outlives the control so its count can
        /// still be read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ConnectionPoint AdviseAndDropAControl()
        {
            var control = new StubControl();
            control.Show += (id, cause) => { };
            Assert.Equal(1, control.ConnectionPoint.Count);
            return control.ConnectionPoint;
        }
    }
}
