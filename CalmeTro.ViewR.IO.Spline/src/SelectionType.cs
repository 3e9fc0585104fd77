namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    /// Highlight states, each mapped to a material.
    /// </summary>
    public enum SelectionType
    {
        PointerOver,
        Selected,
        Normal,
        // SplineComponentView shows its parent's selection on the line with the same materials.
        ParentSelected = Selected,
        ParentNotSelected = Normal
    }
}
