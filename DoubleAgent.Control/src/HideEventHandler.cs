namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Hide; it takes the arguments of the control's Hide callback.
    /// </summary>
    public delegate void HideEventHandler(string CharacterID, VisibilityCauseType Cause);
}
