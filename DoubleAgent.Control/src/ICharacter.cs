namespace DoubleAgent.Control
{
    /// <summary>
    /// A character of the control: IDaCtlCharacter2 with the private voice members of
    /// IDaCtlCharacter3.
    /// </summary>
    public interface ICharacter : Native.IDaCtlCharacter2, Native.IDaCtlCharacter3
    {
    }
}
