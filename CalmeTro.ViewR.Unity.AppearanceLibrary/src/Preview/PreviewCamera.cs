/*
 * Renders its Camera into an offscreen square RenderTexture and copies the result into a reusable
 * Texture2D for preview images. Make builds a ready-to-use camera object. A component placed by
 * hand initialises itself on its first picture, using its serialised Size.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Preview
{
    public class PreviewCamera : MonoBehaviour
    {
        [SerializeField]
        private int m_Size = 1024;
        public int Size { get => m_Size; private set => m_Size = value; }

        private Camera m_Camera;
        private RenderTexture m_RenderTexture;
        private Texture2D m_OutputTexture;

        private bool m_initalized = false;

        public static PreviewCamera Make(int resolution)
        {
            var gameObject = new GameObject("PreviewCamera");
            var previewCamera = gameObject.AddComponent<PreviewCamera>();
            var camera = gameObject.AddComponent<Camera>();
            camera.fieldOfView = 60;
            camera.clearFlags = CameraClearFlags.SolidColor;
            camera.backgroundColor = Color.white;
            camera.allowMSAA = false;
            camera.stereoTargetEye = StereoTargetEyeMask.None;
            previewCamera.Size = resolution;
            // Size is set before Initalize so that the textures are created at the requested
            // resolution rather than the serialised 1024.
            previewCamera.Initalize();
            return previewCamera;
        }

        public Texture2D TakePreviewPicture()
        {
            if (!m_initalized)
                Initalize();

            m_Camera.targetTexture = m_RenderTexture;
            m_Camera.Render();
            m_Camera.targetTexture = null;
            RenderTexture.active = m_RenderTexture;

            // ReadPixels copies from RenderTexture.active, so the render target must be active at
            // this point; it is reset afterwards.
            m_OutputTexture.ReadPixels(new Rect(0, 0, Size, Size), 0, 0);
            RenderTexture.active = null;
            // The same Texture2D is returned on every call and overwritten by the next one, so
            // callers must encode or copy it first.
            return m_OutputTexture;
        }

        private void Initalize()
        {
            if (m_Camera == null)
                m_Camera = GetComponent<Camera>();

            m_OutputTexture = new Texture2D(Size, Size);
            m_RenderTexture = new RenderTexture(Size, Size, 24);

            m_initalized = true;
        }

        private void OnDestroy()
        {
            if (m_RenderTexture != null)
            {
                Destroy(m_RenderTexture);
            }
        }
    }
}
