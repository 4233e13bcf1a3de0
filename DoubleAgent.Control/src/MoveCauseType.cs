namespace DoubleAgent.Control
{
    /// <summary>
    /// What moved a character, as IDaCtlCharacter2.MoveCause and the Move event give it.
    /// </summary>
    public enum MoveCauseType
    {
    }
}
