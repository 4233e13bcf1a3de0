namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Move; it takes the arguments of the control's Move callback.
    /// </summary>
    public delegate void MoveEventHandler(string CharacterID, int X, int Y, MoveCauseType Cause);
}
