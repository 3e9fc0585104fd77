namespace CalmeTro.ViewR.Review.Draw {
    using CalmeTro.ViewR.Data.Geometry;

    /// <summary>
    /// Model containing current drawing settings and state.
    /// </summary>
    public class DrawingModel : IDrawingModel {
        /// <summary>
        /// Tools a reviewer can pick; ActiveMode starts at Draw, so a fresh model scribbles until
        /// another mode is chosen.
        /// </summary>
        public enum Mode {
            Draw,
            Highlight,
            Stamp,
            Erase,
            // The modes 054's DrawingView switches on; Drawing is Draw under its name there.
            Drawing = Draw,
            Anchoring = 4,
            DrawingSequence = 5,
            Selection = 6
        }

        /// <summary>
        /// Default color of newly created drawings.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Active drawing mode.
        /// </summary>
        public Mode ActiveMode { get; set; } = Mode.Draw;
        
        /// <summary>
        /// Smallest possible drawing width (width of a scribble).
        /// </summary>
        public float DrawSizeMin { get; set; } = 0.005f;

        /// <summary>
        /// Largest possible drawing width (width of a scribble).
        /// </summary>
        public float DrawSizeMax { get; set; } = 0.070f;

        /// <summary>
        /// Smallest possible drawing size (diameter of a stamp).
        /// </summary>
        public float StampSizeMin { get; set; } = 0.1f;

        /// <summary>
        /// Largest possible drawing size (diameter of a stamp).
        /// </summary>
        public float StampSizeMax { get; set; } = 2f;

        /// <summary>
        /// Starts at 0, the first stamp. Nothing here checks it against a list of stamps, so a
        /// caller must keep it within range.
        /// </summary>
        public int SelectedStampIndex { get; set; } = 0;
    }
}
