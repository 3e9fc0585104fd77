using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Review.Draw {
    /// <summary>
    /// Model containing current drawing settings and state.
    /// </summary>
    public interface IDrawingModel {
        /// <summary>
        /// Current drawing mode.
        /// </summary>
        DrawingModel.Mode ActiveMode { get; set; }
        /// <summary>
        /// Smallest possible drawing width (width of a scribble).
        /// </summary>
        float DrawSizeMin { get; set; }
        /// <summary>
        /// Largest possible drawing width (width of a scribble).
        /// </summary>
        float DrawSizeMax { get; set; }
        /// <summary>
        /// Smallest possible drawing size (diameter of a stamp).
        /// </summary>
        float StampSizeMin { get; set; }
        /// <summary>
        /// Largest possible drawing size (diameter of a stamp).
        /// </summary>
        float StampSizeMax { get; set; }
        /// <summary>
        /// Current color.
        /// </summary>
        Color Color { get; set; }
        /// <summary>
        /// Current stamp Index.
        /// </summary>
        int SelectedStampIndex { get; set; }
    }
}
