namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Show; it takes the arguments of the control's Show callback.
    /// </summary>
    public delegate void ShowEventHandler(string CharacterID, VisibilityCauseType Cause);
}
