namespace DoubleAgent.Control
{
    /// <summary>
    /// The kind of resource that IDaCtlCharacter2.Prepare loads.
    /// </summary>
    public enum PrepareResourceType
    {
    }
}
