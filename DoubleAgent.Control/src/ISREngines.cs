namespace DoubleAgent.Control
{
    /// <summary>
    /// The speech-recognition engines that IDaCtlCharacter2.FindSREngines returns.
    /// </summary>
    public interface ISREngines
    {
    }
}
