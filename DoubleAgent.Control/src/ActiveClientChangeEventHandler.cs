namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.ActiveClientChange; it takes the arguments of the control's
    /// ActiveClientChange callback.
    /// </summary>
    public delegate void ActiveClientChangeEventHandler(string CharacterID, int Status);
}
