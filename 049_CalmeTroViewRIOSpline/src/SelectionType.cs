namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    /// Highlight states, each mapped to a material.
    /// </summary>
    public enum SelectionType
    {
        PointerOver,
        Selected,
        Normal
    }
}
