namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// How the active item was reached.
    /// </summary>
    public enum SelectionKind
    {
        Standard
    }
}
