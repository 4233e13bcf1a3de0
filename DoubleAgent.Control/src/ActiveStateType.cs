namespace DoubleAgent.Control
{
    /// <summary>
    /// A character's active state, as IDaCtlCharacter2.ActiveState gives it.
    /// </summary>
    public enum ActiveStateType
    {
    }
}
