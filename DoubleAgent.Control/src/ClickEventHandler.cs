namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Click; it takes the arguments of the control's Click callback.
    /// </summary>
    public delegate void ClickEventHandler(string CharacterID, short Keys, int X, int Y);
}
