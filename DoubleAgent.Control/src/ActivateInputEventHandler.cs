namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.ActivateInput; it takes the arguments of the control's ActivateInput
    /// callback.
    /// </summary>
    public delegate void ActivateInputEventHandler(string CharacterID);
}
