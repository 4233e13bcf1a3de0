namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Restart; it takes the arguments of the control's Restart callback.
    /// </summary>
    public delegate void RestartEventHandler();
}
