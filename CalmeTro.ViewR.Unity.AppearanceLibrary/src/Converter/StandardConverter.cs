/*
 * Converts plain geometry materials, and any material with IsStandard set, using the
 * SYNEVELStandard opaque or transparent shader. It adds smoothness on top of the shared
 * ConverterBase step.
 */
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Converter
{
    internal class StandardConverter : ConverterBase
    {
        private Shader m_OpaqueShader;
        private Shader m_TransparentShader;

        protected override Shader OpaqueShader
        {
            get
            {
                // Loaded from Resources on first use and kept, so repeated conversions through one
                // converter load each shader only once.
                if (m_OpaqueShader == null)
                    m_OpaqueShader = Resources.Load<Shader>("Shaders/SYNEVELStandardOpaque");

                return m_OpaqueShader;
            }
        }

        protected override Shader TransparentShader
        {
            get
            {
                if (m_TransparentShader == null)
                    m_TransparentShader = Resources.Load<Shader>("Shaders/SYNEVELStandardTransparent");

                return m_TransparentShader;
            }
        }

        public StandardConverter(ImageConverter converter) : base(converter) { }

        public override Material Make(MaterialConst material)
        {
            var unityMaterial = base.Make(material);
            // Smoothness is written after base.Make so that it lands on the shader chosen there.
            unityMaterial.SetFloat("_Smoothness", material.Smoothness);
            return unityMaterial;
        }
    }
}
