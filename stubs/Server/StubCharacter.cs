// Stand-in: plays a character that the server stand-in has loaded from a character file.
namespace DoubleAgent.Server.Native
{
    internal sealed class StubCharacter : IDaSvrCharacter
    {
    }
}
