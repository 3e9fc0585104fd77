/*
 * Flips shadows on every Light in the scene between soft and none. It also tracks a separate light
 * flag, which ToggleLightExecute only inverts; that toggle can run only when the geometry parent
 * has ADLightViewModel children.
 */
using System;
using CalmeTro.ViewR.ViewModel.Components;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Environment
{
    public class ControlLight : MonoBehaviour
    {
        [SerializeField] private Sprite m_quickSettingsIcon;

        [SerializeField] private GameObject m_geometryParent;

        [SerializeField] private Sprite m_ShadowIcon;

        public void ToggleShadowsExecute(object parameter)
        {
            // The flag starts true, so the first call removes shadows. FindObjectsOfType returns
            // only active lights, so lights enabled later keep their own shadow setting.
            if (m_ShadowsAreActive)
            {
                foreach (Light light1 in FindObjectsOfType<Light>())
                    light1.shadows = LightShadows.None;
            }
            else
            {
                foreach (Light light2 in FindObjectsOfType<Light>())
                    light2.shadows = LightShadows.Soft;
            }

            m_ShadowsAreActive = !m_ShadowsAreActive;
        }

        private bool lightIsOn = true;

        private bool m_ShadowsAreActive = true;

        public void ToggleLightExecute(object parameter)
        {
            lightIsOn = !lightIsOn;
        }

        public bool ToggleLightCanExecute(object pParameter)
        {
            return m_geometryParent.GetComponentsInChildren<ADLightViewModel>().Length > 0;
        }
    }
    
}
