// The example's Server part: starts the server stand-in through Server, loads the first character
// file of the folder, lists voices and recognisers, and handles a command and a click.
namespace DoubleAgent.Example
{
    using System;
    using DoubleAgent.Server;
    using DoubleAgent.Server.Native;

    static class ServerPart
    {
        public static void Run(string folder)
        {
            Console.WriteLine("== Server");
            var server = new Server();
            short major, minor;
            server.GetVersion(out major, out minor);
            Console.WriteLine("Server version {0}.{1}", major, minor);

            // SearchPath is set first because FilePaths lists the character files of the search
            // path.
            IDaSvrCharacterFiles files = server.CharacterFiles.Interface;
            files.SearchPath = folder;
            string[] paths = files.FilePaths;
            Console.WriteLine("Character files in {0}: {1}", folder, string.Join(", ", paths));
            // An empty folder ends the run here, because paths[0] below would otherwise throw
            // IndexOutOfRangeException.
            if (paths.Length == 0)
            {
                return;
            }

            int characterID, requestID;
            // The stub server's Load numbers characters and requests from 1 for each server
            // object. This first load therefore gives character 1 and request 1, and it raises
            // RequestStart and RequestComplete before it returns.
            server.Load(paths[0], out characterID, out requestID);
            Console.WriteLine("Loaded {0} as character {1} (request {2})", paths[0], characterID, requestID);
            // 0x0409 keeps the voices of that language, of any gender. Against the stub's table
            // that gives Anna and Adam. voice[true] gives the English language name, English
            // (United States).
            foreach (ITTSEngine voice in server.FindCharacterTTSEngines(characterID, 0x0409).Interface)
            {
                Console.WriteLine("Voice: {0} ({1}, {2})", voice.DisplayName, voice.Gender, voice[true]);
            }
            // A recognizer matches when any of its language IDs is 0x0409. Only the English one is
            // listed, with English (United States) and English (United Kingdom) as its names.
            foreach (ISREngine recognizer in server.FindCharacterSREngines(characterID, 0x0409).Interface)
            {
                Console.WriteLine("Recognizer: {0} ({1})", recognizer.DisplayName, string.Join(", ", recognizer.get_LanguageNames(true)));
            }

            CommandEventHandler command = (commandID, userInput) =>
            {
                var input = new UserInput(userInput);
                Console.WriteLine("Command {0}: heard '{1}' with confidence {2} ({3} alternatives)", commandID, input.get_ItemText(0), input.get_ItemConfidence(0), input.Count);
            };
            ClickEventHandler click = (id, keys, x, y) => Console.WriteLine("Click on character {0} at {1},{2}", id, x, y);
            server.Command += command;
            server.Click += click;
            var stub = (ServerCoClass)server.Interface;
            stub.Raise("Command", 4, new StubUserInput((4, 87, "show the weather"), (5, 31, "show the letter")));
            // The keys argument is passed as short because Raise calls the event method by
            // reflection, which does not narrow an int to short and would throw ArgumentException.
            stub.Raise("Click", characterID, (short)1, 200, 150);
            server.Command -= command;
            server.Click -= click;

            // Unload throws ArgumentException if the ID is not loaded. After it, this ID no longer
            // names a character in the stub.
            server.Unload(characterID);
            Console.WriteLine("Unloaded character {0}", characterID);
        }
    }
}
