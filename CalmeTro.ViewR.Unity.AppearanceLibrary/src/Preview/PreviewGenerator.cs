/*
 * Drives the preview camera over a list of appearances. For each geometry Material it builds a
 * Unity material, puts it on the target mesh, renders one picture and writes it as a PNG named
 * after the material.
 */
using CalmeTro.ViewR.Unity.AppearanceLibrary;
using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Preview
{
    public class PreviewGenerator
    {
        private readonly PreviewCamera m_previewCamera;
        private readonly MeshRenderer m_MeshRender;

        public PreviewGenerator(PreviewCamera previewCamera, MeshRenderer meshRender)
        {
            m_previewCamera = previewCamera;
            m_MeshRender = meshRender;

            // Construction moves the target to the world origin and aims the camera at it, so the
            // camera's position must be set beforehand.
            m_MeshRender.transform.position = Vector3.zero;
            m_previewCamera.transform.LookAt(m_MeshRender.transform.position);
        }

        public byte[] GeneratePreview()
        {
            var picture = m_previewCamera.TakePreviewPicture();
            return picture.EncodeToPNG();
        }
        public void GeneratePreviews(Data.Geometry.Material[] materials, string outputPath)
        {
            var shader_rough_opaque = Resources.Load<Shader>("Shaders/SYNEVELRoughnessOpaque");
            var shader_rough_trans = Resources.Load<Shader>("Shaders/SYNEVELRoughnessTransparent");

            var converter = new MaterialConverter();

            if (!Directory.Exists(outputPath))
                Directory.CreateDirectory(outputPath);

            foreach (var material in materials)
            {
                // convert material to unity material
                m_MeshRender.material = converter.BuildMaterial(material);

                // File.WriteAllBytes overwrites an existing file, so two materials with the same
                // name share one file and the later one is kept.
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(outputPath, material.Name + ".png"), GeneratePreview());
            }
        }
    }
}
