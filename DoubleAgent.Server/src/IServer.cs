/*
 * Declares the server object's members as Server reaches them, on top of the IEvents events it
 * inherits. Methods report values through out parameters, such as Load's CharacterID and
 * RequestID, while engine lists, character files, windows and settings come back as the Native
 * interfaces.
 */
using System.Runtime.CompilerServices;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The server's object as Server reaches it: its members and the events of IEvents.
	/// </summary>
	public interface IServer : IEvents
	{
		void Load(object Provider, out int CharacterID, out int RequestID);
		void Unload(int CharacterID);
		void Register(object NotifySink, out int Cookie);
		void Unregister(int Cookie);
		void GetCharacter(int CharacterID, out object Character);
		void GetSuspended(out int Suspended);
		void GetCharacterEx(int CharacterID, out IDaSvrCharacter Character);
		void GetVersion(out short MajorVersion, out short MinorVersion);
		void ShowDefaultCharacterProperties(short X, short Y, int UseDefaultPosition);
		/// <summary>
		/// IndexerName gives this indexer the metadata name Character instead of the default Item,
		/// the name languages without indexer syntax use.
		/// </summary>
		[IndexerName("Character")]
		IDaSvrCharacter this[int CharacterID] { get; }
		IDaSvrCharacterFiles CharacterFiles { get; }
		int CharacterStyle { get; set; }
		IDaSvrTTSEngines TTSEngines { get; }
		IDaSvrTTSEngines FindTTSEngines(int LanguageID, short Gender);
		ITTSEngine GetCharacterTTSEngine(object Provider);
		IDaSvrSREngines SREngines { get; }
		IDaSvrSREngines FindSREngines(int LanguageID);
		ISREngine GetCharacterSREngine(object Provider);
		IDaSvrPropertySheet2 PropertySheet { get; }
		IDaSvrCommandsWindow CommandsWindow { get; }
		IDaSvrSettings Settings { get; }
	}
}
