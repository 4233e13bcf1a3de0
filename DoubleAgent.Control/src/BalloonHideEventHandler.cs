namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.BalloonHide; it takes the arguments of the control's BalloonHide
    /// callback.
    /// </summary>
    public delegate void BalloonHideEventHandler(string CharacterID);
}
