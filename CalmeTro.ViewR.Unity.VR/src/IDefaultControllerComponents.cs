namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface that defines the components that our VR controllers contain
    /// </summary>
    public interface IDefaultControllerComponents
    {
        /// <summary>
        /// Toggles the visualization of the controller representation
        /// </summary>
        /// <param name="isActive">True if the controller representation visualization shall be turned on</param>
        void SetControllerRepresentationActive(bool isActive);

        /// <summary>
        /// Toggles the visualization of the VR pointer
        /// </summary>
        /// <param name="isActive">True if the VR pointer visualization shall be turned on</param>
        void SetVrPointerActive(bool isActive);

        /// <summary>
        /// Toggles the teleport arch visualization
        /// </summary>
        /// <param name="isActive">True if the teleport arch visualization shall be turned on</param>
        void SetLocomotionActive(bool isActive);

        /// <summary>
        /// Toggles the visualization of the immersive menu
        /// </summary>
        /// <param name="isActive">True if the immersive menu visualization shall be turned on</param>
        void SetImmersiveMenuActive(bool isActive);
    }
}
