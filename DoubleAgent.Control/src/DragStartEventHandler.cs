namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.DragStart; it takes the arguments of the control's DragStart callback.
    /// </summary>
    public delegate void DragStartEventHandler(string CharacterID, short Keys, int X, int Y);
}
