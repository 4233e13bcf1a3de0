namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.HelpComplete; it takes the arguments of the control's HelpComplete
    /// callback.
    /// </summary>
    public delegate void HelpCompleteEventHandler(string CharacterID, string Name, int Cause);
}
