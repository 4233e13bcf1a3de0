namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.SpeechWord; it takes the arguments of the control's SpeechWord callback.
    /// </summary>
    public delegate void SpeechWordEventHandler(string CharacterID, IFormattedText FormattedText, int WordIndex);
}
