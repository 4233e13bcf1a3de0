// Stand-in: plays the server's commands window, which has no members that a caller reaches.
namespace DoubleAgent.Server.Native
{
    internal sealed class StubCommandsWindow : IDaSvrCommandsWindow
    {
    }
}
