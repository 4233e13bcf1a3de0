namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.AgentPropertyChange; it takes the arguments of the control's
    /// AgentPropertyChange callback.
    /// </summary>
    public delegate void AgentPropertyChangeEventHandler();
}
