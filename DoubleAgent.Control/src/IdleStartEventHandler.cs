namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.IdleStart; it takes the arguments of the control's IdleStart callback.
    /// </summary>
    public delegate void IdleStartEventHandler(string CharacterID);
}
