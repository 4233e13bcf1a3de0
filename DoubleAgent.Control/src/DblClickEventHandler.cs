namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.DblClick; it takes the arguments of the control's DblClick callback.
    /// </summary>
    public delegate void DblClickEventHandler(string CharacterID, short Keys, int X, int Y);
}
