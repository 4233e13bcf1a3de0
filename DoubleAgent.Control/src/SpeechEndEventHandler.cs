namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.SpeechEnd; it takes the arguments of the control's SpeechEnd callback.
    /// </summary>
    public delegate void SpeechEndEventHandler(string CharacterID, IFormattedText FormattedText, bool Stopped);
}
