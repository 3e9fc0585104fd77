/*
 * Implements the environment settings by passing each setter to a Unity object handed to the
 * constructor and then raising that setting's change event. Getters read the state back from those
 * objects: controller IsActive, grid renderer enabled and sun shadow mode. Free rotation and
 * teleport range are the exceptions, held in fields. ApplyEnvironmentMap defers skybox creation to
 * the main-thread dispatcher and destroys the previously applied material and texture once the new
 * one is installed.
 */
using System;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Environment
{
    public class EnvironmentViewModel : IEnvironmentViewModel
    {
        private bool m_FreeRotation = false;

        private readonly AmbientOcclusionController m_AoController;
        private readonly BloomController            m_BloomController;
        private readonly MeshRenderer               m_Grid;
        private readonly Light                      m_Sun;
        private readonly ControllerPresenter[]      m_ControllerPresenters;
        /// <summary>
        /// Holds the last range passed to the presenters; it stays 0 until SetTeleportRange runs
        /// with at least one presenter.
        /// </summary>
        private          float                      m_CurrentlyUsedTeleportRange;
        private          Material                   m_AppliedSkyMaterial;
        private          Texture2D                  m_AppliedSkyTexture;

        public EnvironmentViewModel(AmbientOcclusionController aoController, BloomController bloomController, MeshRenderer grid, Light sun, ControllerPresenter[] controllerPresenters)
        {
            m_AoController          = aoController;
            m_BloomController       = bloomController;
            m_Grid                  = grid;
            m_Sun                   = sun;
            m_ControllerPresenters  = controllerPresenters;
        }

        public void SetTeleportRange(float value)
        {
            // With no presenters the call returns before storing the value or raising
            // TeleportRangeChanged, so GetTeleportRange keeps its old value.
            if (m_ControllerPresenters.Length == 0)
                return;
            foreach (var controllerPresenter in m_ControllerPresenters)
                controllerPresenter.RecalculateCurvedLineVelocity(value);
            m_CurrentlyUsedTeleportRange = value;
            this.TeleportRangeChanged?.Invoke(this, null);
        }

        public void SetAmbientOcclusion(bool isActive)
        {
            m_AoController.SetIsActive(isActive);
            this.AmbientOcclusionChanged?.Invoke(this, null);
        }

        public void SetGrid(bool isActive)
        {
            m_Grid.enabled = isActive;
            this.GridChanged?.Invoke(this, null);
        }

        public void SetSun(bool isActive)
        {
            // The sun counts as active when it has soft shadows, not when the light is enabled.
            // GetSunIsActive reports only Soft as active, so hard shadows read as inactive.
            m_Sun.shadows = isActive ? LightShadows.Soft : LightShadows.None;
            this.SunChanged?.Invoke(this, null);
        }

        public void SetFreeRotation(bool isActive)
        {
            m_FreeRotation = isActive;
            // The sender is null here, unlike the other events.
            this.FreeRotationChanged?.Invoke(null, null);
        }

        public bool ApplyEnvironmentMap(byte[] bytes, float rotation)
        {
            var result = false;
            try
            {
                // The result only says the work was queued. The lambda runs later, so exceptions
                // from decoding or the shader lookup are not caught here, and the method returns
                // true before the skybox changes.
                UnityMainThreadDispatcher.Instance().Enqueue(() =>
                {
                    Texture2D tmpTexture = new Texture2D(2, 2, TextureFormat.RGB24, true);
                    tmpTexture.LoadImage(bytes);
                    Material newSkyMat = new Material(Shader.Find("Skybox/PanoramicBeta"));
                    newSkyMat.SetTexture("_Tex", tmpTexture);
                    // Adds a 90-degree base offset and wraps negative values once; a rotation of
                    // -120 gives -30, stored as 330.
                    float skyboxRotation = 90f + rotation;
                    if (skyboxRotation < 0)
                        skyboxRotation += 360;
                    newSkyMat.SetFloat("_Rotation", skyboxRotation);
                    RenderSettings.skybox = newSkyMat;
                    // The old material and texture are destroyed only after the new material is
                    // assigned, so the skybox never refers to a destroyed material.
                    if (m_AppliedSkyMaterial != null)
                        UnityEngine.Object.Destroy(m_AppliedSkyMaterial);
                    if (m_AppliedSkyTexture != null)
                        UnityEngine.Object.Destroy(m_AppliedSkyTexture);
                    m_AppliedSkyMaterial = newSkyMat;
                    m_AppliedSkyTexture = tmpTexture;
                    EnvironmentMapApplied?.Invoke(this, null);
                });
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        public void SetBloom(bool isActive)
        {
            m_BloomController.SetIsActive(isActive);
            this.BloomChanged?.Invoke(this, null);
        }

        public bool GetAmbientOcclusionIsActive()
        {
            return m_AoController.IsActive;
        }

        public bool GetGridIsActive()
        {
            return m_Grid.enabled;
        }

        public bool GetSunIsActive()
        {
            return m_Sun.shadows == LightShadows.Soft;
        }

        public bool GetFreeRotation()
        {
            return m_FreeRotation;
        }

        public float GetTeleportRange()
        {
            return m_CurrentlyUsedTeleportRange;
        }

        public bool GetBloom()
        {
            return m_BloomController.IsActive;
        }

        public event EventHandler AmbientOcclusionChanged;

        public event EventHandler GridChanged;

        public event EventHandler SunChanged;

        public event EventHandler FreeRotationChanged;

        public event EventHandler TeleportRangeChanged;

        public event EventHandler EnvironmentMapApplied;
        public event EventHandler BloomChanged;
    }
}
