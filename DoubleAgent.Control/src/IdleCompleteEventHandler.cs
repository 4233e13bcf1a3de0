namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.IdleComplete; it takes the arguments of the control's IdleComplete
    /// callback.
    /// </summary>
    public delegate void IdleCompleteEventHandler(string CharacterID);
}
