namespace DoubleAgent.Control
{
    /// <summary>
    /// Handler of IEvents2.Bookmark; it takes the arguments of the control's Bookmark callback.
    /// </summary>
    public delegate void BookmarkEventHandler(int BookmarkID);
}
