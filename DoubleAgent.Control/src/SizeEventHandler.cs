namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Size; it takes the arguments of the control's Size callback.
    /// </summary>
    public delegate void SizeEventHandler(string CharacterID, int Width, int Height);
}
