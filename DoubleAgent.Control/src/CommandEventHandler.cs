namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Command; it takes the arguments of the control's Command callback.
    /// </summary>
    public delegate void CommandEventHandler(object UserInput);
}
