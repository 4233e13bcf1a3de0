namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.DeactivateInput; it takes the arguments of the control's DeactivateInput
    /// callback.
    /// </summary>
    public delegate void DeactivateInputEventHandler(string CharacterID);
}
