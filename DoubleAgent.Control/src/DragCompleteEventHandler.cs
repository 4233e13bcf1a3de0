namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.DragComplete; it takes the arguments of the control's DragComplete
    /// callback.
    /// </summary>
    public delegate void DragCompleteEventHandler(string CharacterID, short Keys, int X, int Y);
}
