namespace DoubleAgent.Control
{
    /// <summary>
    /// The commands collection of a character, IDaCtlCommands under its short name.
    /// </summary>
    public interface ICommands : Native.IDaCtlCommands
    {
    }
}
