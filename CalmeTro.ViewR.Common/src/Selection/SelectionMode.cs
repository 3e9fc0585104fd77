namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// Whether a selection holds one item or several.
    /// </summary>
    public enum SelectionMode
    {
        Single,
        Multiple
    }
}
