namespace DoubleAgent.Server.Native
{
/// <summary>
/// A character that the server has loaded, as Character wraps it.
/// </summary>
public interface IDaSvrCharacter
{
}
}
