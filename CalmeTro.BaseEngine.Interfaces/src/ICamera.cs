using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.BaseEngine.Interfaces
{
    /// <summary>
    /// Interface for Cameras.
    /// </summary>
    public interface ICamera
    {
        /// <summary>
        /// Only switching on and off is declared; there is no query for whether a camera is active.
        /// </summary>
        void Activate();
        void Deactivate();
    }
}
