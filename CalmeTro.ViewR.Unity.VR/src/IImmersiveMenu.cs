namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface providing behaviour of the menu that attaches to the controller
    /// </summary>
    public interface IImmersiveMenu
    {
        /// <summary>
        /// Gets or sets a value whether the visualization of the menu is active
        /// </summary>
        bool IsEnabled { get; set; }
    }
}
