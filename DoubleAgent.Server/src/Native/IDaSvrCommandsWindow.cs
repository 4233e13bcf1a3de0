namespace DoubleAgent.Server.Native
{
/// <summary>
/// The server's commands window, as CommandsWindow wraps it.
/// </summary>
public interface IDaSvrCommandsWindow
{
}
}
