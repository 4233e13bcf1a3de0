namespace DoubleAgent.Control
{
    /// <summary>
    /// The command that Command wraps; every member it reads stands in IDaCtlCommand2.
    /// </summary>
    public interface ICommand : Native.IDaCtlCommand2
    {
    }
}
