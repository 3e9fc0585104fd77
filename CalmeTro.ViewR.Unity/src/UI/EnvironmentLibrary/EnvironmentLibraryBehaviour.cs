/*
 * Builds an environment library from the StreamingAssets folder on Awake. It swaps the scene
 * skybox between the original material and copies of it textured with a chosen cubemap. Setting
 * EnvironmentNo, also from the inspector through OnValidate, selects a cubemap by index or
 * restores the original with a negative number.
 */
using System;
using System.Linq;
using CalmeTro.ViewR.Unity.Environment.EnvironmentLibrary;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.EnvironmentLibrary
{
    public class EnvironmentLibraryBehaviour : MonoBehaviour
    {
        [SerializeField]
        private int m_environmentNo = -1;
        public int EnvironmentNo
        {
            get => m_environmentNo;
            set
            {
                m_environmentNo = value;
                ChangeEnvironment(value);
            }
        } 
        public   CalmeTro.ViewR.Unity.Environment.EnvironmentLibrary.EnvironmentLibrary Library { get; private set; }
        /// <summary>
        /// This field is static, so every instance shares it, and it holds the skybox found by the
        /// last Awake.
        /// </summary>
        private static Material           m_InitialMaterial;
        private Material                  m_CustomMaterial;
        private static readonly int Tex       = Shader.PropertyToID("_Tex");
        private static readonly int MainTex   = Shader.PropertyToID("_MainTex");
        private static readonly int Rotation   = Shader.PropertyToID("_Rotation");
        public void Awake()
        {
            this.Library = new CalmeTro.ViewR.Unity.Environment.EnvironmentLibrary.EnvironmentLibrary();
            this.Library.GenerateEnvironments(Application.dataPath + "/StreamingAssets/EnvironmentLibrary");
            m_InitialMaterial = RenderSettings.skybox;
        }

        private void OnValidate()
        {
            EnvironmentNo = m_environmentNo;
        }

        public void ChangeEnvironment(int no)
        {
            // Before Awake, or with an empty library, nothing changes, even for a negative number.
            // With three cubemaps, 2 applies the third and 3 is ignored.
            if (Library == null || !Library.CubeMaps.Any() || m_InitialMaterial == null)
                return;
            if (no < 0)
            {
                RenderSettings.skybox = m_InitialMaterial;
                return;
            }
            if (Library.CubeMaps != null && Library.CubeMaps.Count() > no)
                this.SetEnvironment(Library.CubeMaps[no]);
        }


        public void SetEnvironment(Cubemap cubemap)
        {
            // Copies the initial material so its other properties carry over. The cubemap is set
            // on both _Tex and _MainTex, and the previous copy is destroyed after the new one is
            // active.
            var skyMat = new Material(m_InitialMaterial);
            skyMat.name = "Custom Environment";
            skyMat.SetTexture(Tex, cubemap);
            skyMat.SetTexture(MainTex, cubemap);
            RenderSettings.skybox = skyMat;
            if (m_CustomMaterial != null)
                Destroy(m_CustomMaterial);
            m_CustomMaterial = skyMat;
        }

        public void SetEnvironmentRotation(float value)
        {
            // Writes to whatever skybox is current, including the initial material after a
            // negative index.
            RenderSettings.skybox.SetFloat(Rotation,value);
        }
    }
}
