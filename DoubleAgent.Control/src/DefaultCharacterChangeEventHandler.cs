namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.DefaultCharacterChange; it takes the arguments of the control's
    /// DefaultCharacterChange callback.
    /// </summary>
    public delegate void DefaultCharacterChangeEventHandler(string CharGUID);
}
