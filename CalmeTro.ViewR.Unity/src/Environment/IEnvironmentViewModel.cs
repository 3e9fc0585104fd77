/*
 * Defines the environment settings: each setter has a matching getter and change event, so UI can
 * write a value and refresh when the event fires.
 */
using System;

namespace CalmeTro.ViewR.Unity.Environment
{
    public interface IEnvironmentViewModel
    {
        event EventHandler AmbientOcclusionChanged;
        event EventHandler GridChanged;

        event EventHandler SunChanged;

        event EventHandler FreeRotationChanged;

        event EventHandler TeleportRangeChanged;

        event EventHandler EnvironmentMapApplied;

        void SetAmbientOcclusion(bool isActive);

        void SetGrid(bool isActive);

        void SetSun(bool isActive);

        void SetFreeRotation(bool isActive);

        void SetTeleportRange(float value);

        /// <summary>
        /// Takes encoded image bytes and a rotation; EnvironmentMapApplied is the event paired with
        /// it.
        /// </summary>
        bool ApplyEnvironmentMap(byte[] bytes, float rotation);
        
        void SetBloom(bool isActive);

        event EventHandler BloomChanged;

        bool GetAmbientOcclusionIsActive();
        bool GetGridIsActive();
        bool GetSunIsActive();
        bool GetFreeRotation();
        float GetTeleportRange();
        bool GetBloom();
    }
}
