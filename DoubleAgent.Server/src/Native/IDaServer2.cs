namespace DoubleAgent.Server.Native
{
/// <summary>
/// The server members that Server reaches through a cast.
/// </summary>
public interface IDaServer2
{

    IDaSvrTTSEngines FindCharacterTTSEngines(object Provider, int LanguageID);

    IDaSvrSREngines FindCharacterSREngines(object Provider, int LanguageID);
}
}
