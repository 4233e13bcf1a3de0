namespace DoubleAgent.Control
{
    /// <summary>
    /// A request that the control returns for a queued character action and hands to the request
    /// events.
    /// </summary>
    public interface IRequest
    {
    }
}
