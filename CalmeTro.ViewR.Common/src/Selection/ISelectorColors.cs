using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// The colours a user's selection is drawn in: selected, the active one among them, and
    /// pointed at (highlight).
    /// </summary>
    public interface ISelectorColors
    {
        Color SelectionColor { get; }
        Color SelectionActiveColor { get; }
        Color HighlightColor { get; }
        Color HighlightActiveColor { get; }
    }

    /// <summary>
    /// Selector colours as set in code or read from the JSON config.
    /// </summary>
    public class SelectorColors : ISelectorColors
    {
        public Color SelectionColor { get; set; }
        public Color SelectionActiveColor { get; set; }
        public Color HighlightColor { get; set; }
        public Color HighlightActiveColor { get; set; }
    }
}
