namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.ListenComplete; it takes the arguments of the control's ListenComplete
    /// callback.
    /// </summary>
    public delegate void ListenCompleteEventHandler(string CharacterID, int Cause);
}
