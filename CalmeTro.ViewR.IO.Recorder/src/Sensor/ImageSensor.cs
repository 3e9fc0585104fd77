/*
 * Renders captures from a Unity camera that is moved onto a target transform, doing all work on
 * the main thread through the dispatcher. A plain shot renders the camera straight into a texture
 * of the requested size. A panorama renders one or two cubemaps, converts them into a shared
 * equirectangular texture and encodes that. The panorama textures are kept in fields between
 * calls.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.Common;
using System;
using System.Threading.Tasks;
using UnityEngine;

namespace CalmeTro.ViewR.IO.Recorder.Sensor
{
    public class ImageSensor : MonoBehaviour, IImageSensor
    {
        [SerializeField]
        Camera m_CaptureCamera;

        public Camera CaptureCamera
        {
            get => m_CaptureCamera;
            set => m_CaptureCamera = value;
        }

        [SerializeField]
        Transform m_TargetTransform;

        public Transform TargetTransform
        {
            get => m_TargetTransform;
            set => m_TargetTransform = value;
        }

        RenderTexture m_cubeMapLeft;
        RenderTexture m_cubeMapRight;
        readonly float stereoSeparation = 0.064f;

        RenderTexture m_equirectangular;
        Texture2D m_outputTexture;

        public IUIThreadDispatcher ThreadDispatcher { get; set; }

        public async Task<byte[]> CreateImage(ImageFormat format, ImageResolution resolution, bool stereo, bool normalImage)
        {
            byte[] bytes = null;

            // Unity objects may only be touched on the main thread. The lambda fills bytes, which
            // is returned after the dispatched work completes.
            await ThreadDispatcher.MainThreadExecuteAsync(() =>
            {
                // The target's pose is copied on each call, so captures follow the target as it
                // moves.
                m_CaptureCamera.transform.position = m_TargetTransform.position;
                m_CaptureCamera.transform.rotation = m_TargetTransform.rotation;

                if (normalImage) bytes = TakeScreenshot(resolution.Width, resolution.Height);
                else
                {
                    CheckTextures(resolution);
                    if (stereo) RenderStereo();
                    else RenderMono();
                    bytes = EncodeToBytes(format);
                }
            }, false);
            return bytes;
        }

        private byte[] TakeScreenshot(int resolutionWidth, int resolutionHeight)
        {
            // Destroying the output texture also makes CheckTextures rebuild it on the next
            // panorama call, because its condition tests for null.
            if (m_outputTexture != null) { Destroy(m_outputTexture); m_outputTexture = null; }

            // The aspect follows the requested size, e.g. 1024x768 gives 1.333. ResetAspect below
            // returns the camera to its own aspect.
            m_CaptureCamera.aspect = (float)resolutionWidth / resolutionHeight;

            m_CaptureCamera.targetTexture = new RenderTexture(resolutionWidth, resolutionHeight, 24);
            m_CaptureCamera.Render();

            RenderTexture renderTexture = m_CaptureCamera.targetTexture;
            Texture2D screenShot = new Texture2D(renderTexture.width, renderTexture.height);

            // ReadPixels copies from the active render texture, so the texture is made active
            // first and cleared afterwards.
            RenderTexture.active = renderTexture;
            screenShot.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
            screenShot.Apply();

            m_CaptureCamera.targetTexture = null;
            RenderTexture.active = null;
            m_CaptureCamera.ResetAspect();

            return screenShot.EncodeToPNG();
        }

        /// <summary>
        /// Falls back to a dispatcher found in the scene if none was injected before Start.
        /// </summary>
        private void Start()
        {
            if (ThreadDispatcher == null) ThreadDispatcher = FindObjectOfType<UnityMainThreadDispatcher>();
        }

        /// <summary>
        /// Makes sure the panorama textures exist at the right sizes. Each cubemap has square faces
        /// a quarter of the requested width, e.g. 4096 gives 1024. The equirectangular target and
        /// the readback texture match the full width and height.
        /// </summary>
        void CheckTextures(ImageResolution resolution)
        {
            if (m_cubeMapLeft == null || m_cubeMapLeft.width != resolution.Width)
            {
                if (m_cubeMapLeft != null) Destroy(m_cubeMapLeft);
                m_cubeMapLeft = new RenderTexture(resolution.Width / 4, (resolution.Width / 4), 24, RenderTextureFormat.ARGB32) { dimension = UnityEngine.Rendering.TextureDimension.Cube };
            }

            if (m_cubeMapRight == null || m_cubeMapRight.width != resolution.Width)
            {
                if (m_cubeMapRight != null) Destroy(m_cubeMapRight);
                m_cubeMapRight = new RenderTexture(resolution.Width / 4, (resolution.Width / 4), 24, RenderTextureFormat.ARGB32) { dimension = UnityEngine.Rendering.TextureDimension.Cube };
            }

            // Both targets are rebuilt together, so the readback rectangle always fits the output
            // texture.
            if (m_equirectangular == null || m_outputTexture == null || m_equirectangular.width != resolution.Width || m_equirectangular.height != resolution.Height)
            {
                if (m_equirectangular != null) Destroy(m_equirectangular);
                m_equirectangular = new RenderTexture(resolution.Width, resolution.Height, 24);

                if (m_outputTexture != null) Destroy(m_outputTexture);
                m_outputTexture = new Texture2D(resolution.Width, resolution.Height);
            }
        }

        void RenderStereo()
        {
            // Each eye is rendered into its own cubemap and then converted into the same
            // equirectangular target, where each eye fills its own half.
            m_CaptureCamera.stereoSeparation = stereoSeparation;

            // Face mask 63 sets all six face bits, so every cube face is rendered.
            m_CaptureCamera.RenderToCubemap(m_cubeMapLeft, 63, Camera.MonoOrStereoscopicEye.Left);
            m_CaptureCamera.RenderToCubemap(m_cubeMapRight, 63, Camera.MonoOrStereoscopicEye.Right);

            m_cubeMapLeft.ConvertToEquirect(m_equirectangular, Camera.MonoOrStereoscopicEye.Left);
            m_cubeMapRight.ConvertToEquirect(m_equirectangular, Camera.MonoOrStereoscopicEye.Right);
        }

        void RenderMono()
        {
            m_CaptureCamera.RenderToCubemap(m_cubeMapLeft, 63, Camera.MonoOrStereoscopicEye.Mono);
            m_cubeMapLeft.ConvertToEquirect(m_equirectangular, Camera.MonoOrStereoscopicEye.Mono);
        }

        byte[] EncodeToBytes(ImageFormat format)
        {
            // Reads the whole equirectangular image into the CPU-side texture before encoding.
            RenderTexture.active = m_equirectangular;
            m_outputTexture.ReadPixels(new Rect(0, 0, m_equirectangular.width, m_equirectangular.height), 0, 0);
            m_outputTexture.Apply();
            RenderTexture.active = null;

            // Any format other than PNG is encoded as JPEG.
            if (format == ImageFormat.PNG) return m_outputTexture.EncodeToPNG();
            else
                return m_outputTexture.EncodeToJPG();
        }
    }
}
