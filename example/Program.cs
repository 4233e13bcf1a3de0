// The example: runs through both libraries against the stand-ins in stubs/ and prints what came
// back. Usage: dotnet run --project example -- FOLDER (a folder holding character files).
namespace DoubleAgent.Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            ControlPart.Run();
            ServerPart.Run(args[0]);
        }
    }
}
