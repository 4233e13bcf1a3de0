namespace DoubleAgent.Control
{
    /// <summary>
    /// The text-to-speech engines that IDaCtlCharacter2.FindTTSEngines returns.
    /// </summary>
    public interface ITTSEngines
    {
    }
}
