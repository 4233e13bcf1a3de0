namespace DoubleAgent.Server.Native
{
/// <summary>
/// The base that IDaSvrBalloon2 names; no caller reaches a member through it.
/// </summary>
public interface IDaSvrBalloon
{
}
}
