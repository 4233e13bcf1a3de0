namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Shutdown; it takes the arguments of the control's Shutdown callback.
    /// </summary>
    public delegate void ShutdownEventHandler();
}
