/*
 * Groups scene environment toggles for ambient occlusion, grid, sun, free rotation and bloom, plus
 * a float teleport range. Each one has a setter, a callback query and a change event.
 */
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices.Environment
{
    public interface IEnvironmentService
    {
        event EventHandler<ProcessEventArgs> AmbientOcclusionChanged;
        event EventHandler<ProcessEventArgs> GridChanged;
        event EventHandler<ProcessEventArgs> SunChanged;
        event EventHandler<ProcessEventArgs> FreeRotationChanged;
        event EventHandler<ProcessEventArgs> TeleportRangeChanged;
        /// <summary>
        /// EnvironmentMapApplied has no matching setter or query in this interface.
        /// </summary>
        event EventHandler<ProcessEventArgs> EnvironmentMapApplied;
        event EventHandler<ProcessEventArgs> BloomChanged;

        /// <summary>
        /// Each query hands its answer to the supplied callback rather than returning it, so
        /// callers cannot rely on having the value when the call returns.
        /// </summary>
        void RequestDataAmbientOcclusion(Action<bool> responseReceiver);
        void RequestDataGrid(Action<bool> responseReceiver);
        void RequestDataSun(Action<bool> responseReceiver);
        void RequestDataFreeRotation(Action<bool> responseReceiver);
        void RequestDataTeleportRange(Action<float> responseReceiver);

        void SetAmbientOcclusion(bool isActive);
        void SetGrid(bool isActive);
        void SetSun(bool isActive);
        void SetFreeRotation(bool isActive);
        void SetTeleportRange(float value);

        void RequestDataBloom(Action<bool> responseReceiver);
        void SetBloom(bool isActive);
    }
}
