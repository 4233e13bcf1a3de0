namespace DoubleAgent.Control.Native
{
    /// <summary>
    /// The base that IDaCtlBalloon2 names; no caller reaches a member through it.
    /// </summary>
    public interface IDaCtlBalloon
    {
    }
}
