// The example's Control part: wraps the control stand-in's objects, changes and prints values, and
// handles a click that the stand-in raises.
namespace DoubleAgent.Example
{
    using System;
    using System.Linq;
    using DoubleAgent.Control;
    using DoubleAgent.Control.Stubs;

    static class ControlPart
    {
        public static void Run()
        {
            Console.WriteLine("== Control");
            // Cast<string> turns the AnimationNames enumeration into strings for string.Join; an
            // element that is not a string would throw InvalidCastException.
            Console.WriteLine("Animations: " + string.Join(", ", new AnimationNames(new StubAnimationNames("Greet", "Wave", "Idle1_1")).Cast<string>()));

            var balloon = new Balloon(new StubBalloon(true));
            balloon.FontName = "Verdana";
            balloon.FontSize = 11;
            balloon.TextColor = 0x000080;
            // X6 prints an integer as six upper-case hex digits, so a TextColor read back as
            // 0x000080 shows as 000080.
            Console.WriteLine("Balloon: {0} {1}pt, text colour {2:X6}, enabled {3}", balloon.FontName, balloon.FontSize, balloon.TextColor, balloon.Enabled);

            var command = new Command(new StubCommand("Open"));
            command.Caption = "&Open";
            command.VoiceCaption = "open the file";
            command.ConfidenceThreshold = 35;
            Console.WriteLine("Command {0}: '{1}', voice '{2}', threshold {3}", command.Name, command.Caption, command.VoiceCaption, command.ConfidenceThreshold);

            var recognizer = new SREngine(new StubSREngine("Stub.SR.1", "Recognizer", "Stub Speech", 5, 3, 0x0409, 0x0407));
            // get_LanguageNames(true) calls an indexed property's accessor by name; its result is
            // joined with commas.
            Console.WriteLine("Recognizer: {0} by {1}, languages {2}", recognizer.DisplayName, recognizer.Manufacturer, string.Join(", ", recognizer.get_LanguageNames(true)));

            var engine = new TTSEngine(new StubTTSEngine("Stub.TTS.1", "Voice", "Stub Speech", 2, 1, SpeechGenderType.Female, 0x0409));
            Console.WriteLine("Voice: {0}, {1}, {2}", engine.DisplayName, engine.Gender, engine[true]);

            var voice = new TTSPrivate(new StubTTSPrivate());
            // Arguments are evaluated left to right, so InitFromRegistry runs before DisplayName,
            // Gender and voice[false] are read.
            Console.WriteLine("Private voice Stub.Voice.Bernd found: {0}; {1}, {2}, {3}", voice.InitFromRegistry("Voices", "Stub.Voice.Bernd"), voice.DisplayName, voice.Gender, voice[false]);

            var control = new StubControl();
            // Keeping the lambda in a variable lets -= remove the very delegate += added; a new
            // lambda would not match it.
            ClickEventHandler click = (characterID, keys, x, y) => Console.WriteLine("Click on {0} at {1},{2} (keys {3})", characterID, x, y, keys);
            control.Click += click;
            // Arguments follow the handler's order CharacterID, Keys, X, Y; passed on unchanged
            // they would print Click on Genie at 120,45 (keys 1).
            control.Raise("Click", "Genie", (short)1, 120, 45);
            control.Click -= click;
            control.Dispose();
        }
    }
}
