namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.BalloonShow; it takes the arguments of the control's BalloonShow
    /// callback.
    /// </summary>
    public delegate void BalloonShowEventHandler(string CharacterID);
}
