namespace DoubleAgent.Control.Native
{
    /// <summary>
    /// The base that IDaCtlCharacter2 names; no caller reaches a member through it.
    /// </summary>
    public interface IDaCtlCharacter
    {
    }
}
