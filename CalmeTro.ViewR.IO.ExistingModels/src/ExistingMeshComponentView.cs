/*
 * Unity component added to an existing mesh object's node view to prepare it for interaction and
 * rendering. Init makes sure a collider exists and moves the object to layer 0. It also converts
 * each shared material from Unity's Standard shader to the SYNEVEL opaque or transparent shader.
 * Both target shaders are loaded from Resources on first use and kept in fields for later
 * materials.
 */
using System;
using CalmeTro.ViewR.Common.UI.View;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.View;
using UnityEngine;
using UnityEngine.Rendering;
using Object = UnityEngine.Object;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingMeshComponentView : UIInputElementUnity, IComponentView, IDisposable
    {
        private bool m_IsEnabled;
        private Shader m_opaque;
        private Shader m_transparent;

        private const string SYNEVELStandardOpaqueShader = "Shaders/SYNEVELStandardOpaque";
        private const string SYNEVELStandardTransparentShader = "Shaders/SYNEVELStandardTransparent";

        public override bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public void Init(INodeView pItem)
        {
            // A MeshCollider is added only when no collider of any kind is present, so an existing
            // collider is kept.
            var collider = GetComponent<Collider>();
            if (collider == null)
                gameObject.AddComponent<MeshCollider>();

            var meshRenderer = GetComponent<MeshRenderer>();

            if (meshRenderer != null)
            {
                // sharedMaterials are the material assets themselves, so each conversion affects
                // every renderer using that material. A material already converted through another
                // object is skipped by the shader check below.
                foreach (var material in meshRenderer.sharedMaterials)
                {
                    TryToConvertMaterial(material);
                }
            }
            gameObject.layer = 0;
        }

        private void TryToConvertMaterial(Material material)
        {
            if (material == null)
                return;

            if (m_opaque == null)
                m_opaque = Resources.Load<Shader>(SYNEVELStandardOpaqueShader);

            if (m_transparent == null)
                m_transparent = Resources.Load<Shader>(SYNEVELStandardTransparentShader);

            // A material already on either target shader returns here, so repeat calls on the same
            // material change nothing.
            if (material.shader.Equals(m_opaque) || material.shader.Equals(m_transparent))
                return;

            if (material.shader.name == "Standard")
            {
                // Both textures are read under the Standard shader's property names before the
                // shader is swapped. They are then written back under _NormalTex and _MetallicTex.
                var metallicTexture = material.GetTexture("_MetallicGlossMap");
                var normalTexture = material.GetTexture("_BumpMap");


                // A _Mode of 0 selects the opaque shader; any other value, such as 1 or 3, selects
                // the transparent one.
                if (System.Math.Abs(material.GetFloat("_Mode") - 0.0d) < double.Epsilon)
                {
                    material.shader = m_opaque;
                }
                else
                {
                    // The alpha of the main color is read before the swap and stored as _Opacity,
                    // so a color with alpha 0.4 gives _Opacity 0.4.
                    float opacity = material.color.a;
                    material.shader = m_transparent;
                    material.SetFloat("_Opacity", opacity);
                }
                material.SetTexture("_NormalTex", normalTexture);
                material.SetTexture("_MetallicTex", metallicTexture);
            }
            else
                Debug.Log(material.shader.name + " is not a Standard Material and will not be converted");
        }

        public void Dispose()
        {
        }
    }
}
