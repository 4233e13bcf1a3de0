namespace DoubleAgent.Control
{
    /// <summary>
    /// The balloon that Balloon wraps; every member it reads stands in IDaCtlBalloon2.
    /// </summary>
    public interface IBalloon : Native.IDaCtlBalloon2
    {
    }
}
