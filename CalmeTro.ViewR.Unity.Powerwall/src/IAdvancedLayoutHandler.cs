/*
 * Declares what a layout handler exposes: the screen mode, camera position, eye distance, view
 * height and view distance, and the layout model itself. It also declares save and load calls, two
 * placement setters, and events for camera-model changes, loading and saving.
 */
using System;
using CalmeTro.AdvancedScreenToolkit;
using CalmeTro.AdvancedScreenToolkit.Models;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public interface IAdvancedLayoutHandler
    {
        event EventHandler CameraModelsChanged;
        event EventHandler LayoutLoaded;
        event EventHandler LayoutSaved;

        AdvancedScreenMode AdvancedScreenMode { get; set; }
        Vector3 CameraPosition { get; set; }
        float EyeDistance { get; set; }
        float ViewHeight { get; set; }
        float ViewDistance { get; set; }
        AdvancedLayoutModel AdvancedLayoutModel { get; set; }

        void Save();
        /// <summary>
        /// Load returns a bool but Save returns nothing, so only loading hands a result back to the
        /// caller.
        /// </summary>
        bool Load();

        /// <summary>
        /// The whole placement is passed in one call, as a center point, a rotation and a 2D size.
        /// </summary>
        void SetDimensions(Vector3 center, Quaternion rotation, Vector2 size);
        void SetCameraHeight(Vector3 center);
    }
}
