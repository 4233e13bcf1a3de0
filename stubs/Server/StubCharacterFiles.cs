// Stand-in: plays the server's character files: the *.acs files in the folders of its search
// path, separated by ';'. The default search path is the current directory.
namespace DoubleAgent.Server.Native
{
    using System;
    using System.IO;
    using System.Linq;

    internal sealed class StubCharacterFiles : IDaSvrCharacterFiles
    {
        public StubCharacterFiles()
        {
            DefaultSearchPath = Directory.GetCurrentDirectory();
            SearchPath = DefaultSearchPath;
        }

        public string SearchPath { get; set; }
        public string DefaultSearchPath { get; }
        /// <summary>
        /// FilePaths in this stub never reads Filter, which is only kept; the server's character
        /// files use it to choose which files are listed.
        /// </summary>
        public int Filter { get; set; }

        public string[] FilePaths
        {
            get { return Find(SearchPath); }
        }

        public string DefaultFilePath
        {
            get { return Find(DefaultSearchPath).FirstOrDefault(); }
        }

        public string DefaultFileName
        {
            get { return Path.GetFileName(DefaultFilePath); }
        }

        private static string[] Find(string searchPath)
        {
            var options = new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive };
            return searchPath.Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Where(Directory.Exists)
                .SelectMany(folder => Directory.GetFiles(folder, "*.acs", options).OrderBy(file => file, StringComparer.Ordinal))
                .ToArray();
        }
    }
}
