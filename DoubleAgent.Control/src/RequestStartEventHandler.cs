namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.RequestStart; it takes the arguments of the control's RequestStart
    /// callback.
    /// </summary>
    public delegate void RequestStartEventHandler(IRequest Request);
}
