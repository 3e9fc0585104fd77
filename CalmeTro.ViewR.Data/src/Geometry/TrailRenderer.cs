/*
 * Settings for a trail drawn through a set of positions: colors and widths at its start and end,
 * timing, emission, vertex spacing, and cap and corner vertex counts, each with a default.
 */
namespace CalmeTro.ViewR.Data.Geometry
{
    public class TrailRenderer
    {
        public bool AutoDestruct { get; set; } = false;
        public bool Emitting { get; set; } = true;
        public Color EndColor { get; set; } = new Color(1f, 1f, 1f);
        public float EndWidth { get; set; } = 1f;
        public bool GenerateLightingData { get; set; } = false;
        public float MinVertexDistance { get; set; } = .1f;
        public int NumCapVertices { get; set; } = 0;
        public int NumCornerVertices { get; set; } = 0;
        public Vector3[] Positions;
        public Color StartColor { get; set; } = new Color(1f, 1f, 1f);
        public float StartWidth { get; set; } = 1f;
        public float Time { get; set; } = 5f;
        public float WidthMultiplier { get; set; } = 1f;

        public TrailRenderer(Vector3[] positions)
        {
            // The array is stored by reference, so later changes the caller makes to it show up
            // here.
            this.Positions = positions;
        }
    }
}
