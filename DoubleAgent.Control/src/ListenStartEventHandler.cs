namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.ListenStart; it takes the arguments of the control's ListenStart
    /// callback.
    /// </summary>
    public delegate void ListenStartEventHandler(string CharacterID);
}
