namespace DoubleAgent.Control
{
    /// <summary>
    /// A character's listening status, as IDaCtlCharacter2.ListeningStatus gives it.
    /// </summary>
    public enum ListeningStatusType
    {
    }
}
