namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface for a VR pointer
    /// </summary>
    public interface IVRPointer
    {
        /// <summary>
        /// Gets or sets whether the pointer for the selection is active
        /// </summary>
        bool PointerIsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the id of the highlight
        /// </summary>
        string HighlightID { get; set; }

        /// <summary>
        /// Gets the length of the pointer
        /// </summary>
        float PointerLength { get; }
    }
}
