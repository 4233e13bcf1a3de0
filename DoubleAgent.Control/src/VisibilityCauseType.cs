namespace DoubleAgent.Control
{
    /// <summary>
    /// What showed or hid a character, as IDaCtlCharacter2.VisibilityCause and the Show and Hide
    /// events give it.
    /// </summary>
    public enum VisibilityCauseType
    {
    }
}
