namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.SpeechStart; it takes the arguments of the control's SpeechStart
    /// callback.
    /// </summary>
    public delegate void SpeechStartEventHandler(string CharacterID, IFormattedText FormattedText);
}
