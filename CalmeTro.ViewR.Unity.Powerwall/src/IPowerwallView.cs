/*
 * Declares the powerwall view: a placement-active flag with a change event, an event for an
 * attached visualization, viewport load and calibration calls, a camera-transform setter, and a
 * pair of calls to activate and deactivate the controller.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public interface IPowerwallView
    {
        /// <summary>
        /// EventHandler&lt;bool&gt; passes a bool argument along with the sender.
        /// </summary>
        event EventHandler<bool> PlacementActiveChanged;
        event EventHandler VisualizationAttached;

        bool PlacementActive { get; set; }

        void LoadOrCalibrateViewport();
        void CalibrateViewport();

        void SetCameraTransform(CameraTransform cameraTransform);

        void ActivatePowerwallController();
        void DeactivatePowerwallController();
    }
}
