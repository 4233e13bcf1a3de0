namespace DoubleAgent.Control
{
    /// <summary>
    /// Formatted text that a character speaks or thinks, handed to the speech events.
    /// </summary>
    public interface IFormattedText
    {
    }
}
