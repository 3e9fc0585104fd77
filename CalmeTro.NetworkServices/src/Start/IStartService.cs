/*
 * Switches the viewport, manipulator and cutplane on and off, with awaitable status queries. It
 * also drives scene reset, animation playback and camera actions.
 */
using System;
using System.Threading.Tasks;

namespace CalmeTro.NetworkServices.Start
{
    public interface IStartService
    {
        /// <summary>
        /// StateChanged is a plain EventHandler, so the new states must be read through the query
        /// methods.
        /// </summary>
        event EventHandler StateChanged;

        Task<bool> IsViewportActiveAsync();
        Task<bool> IsManipulatorActiveAsync();
        Task<bool> IsCutplaneActiveAsync();
        void ActivateViewport();
        void DeactivateViewport();
        void ActivateManipulator();
        void DeactivateManipulator();
        void ActivateCutplane();
        void DeactivateCutplane();
        void ResetScene();
        void PlayAnimations();
        void PauseAnimations();
        void StopAnimations();
        void ResetCamera();
        void FitViewport();
    }
}
