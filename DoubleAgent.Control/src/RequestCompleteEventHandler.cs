namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.RequestComplete; it takes the arguments of the control's RequestComplete
    /// callback.
    /// </summary>
    public delegate void RequestCompleteEventHandler(IRequest Request);
}
