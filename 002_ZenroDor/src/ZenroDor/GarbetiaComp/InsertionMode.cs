namespace ZenroDor.GarbetiaComp
{
    /// <summary>
    /// Side of the row at InsertionIndex where dragged rows are dropped.
    /// </summary>
    public enum InsertionMode
    {
        Before,
        After
    }
}
