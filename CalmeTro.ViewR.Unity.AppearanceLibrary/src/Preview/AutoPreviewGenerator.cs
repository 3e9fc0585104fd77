/*
 * Scene component that renders a preview PNG of every library appearance on a target mesh. Start
 * sets global cut-plane shader values and creates a PreviewCamera if none is assigned. It can then
 * back the camera away from the target and start generation. GeneratePreviews hands the camera,
 * the renderer and the library's materials to PreviewGenerator.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Preview
{
    public class AutoPreviewGenerator : MonoBehaviour
    {
        [SerializeField]
        private MeshRenderer m_TargetMeshRenderer;
        public MeshRenderer TargetMeshRenderer { get => m_TargetMeshRenderer; set => m_TargetMeshRenderer = value; }
        [SerializeField]
        private string m_RelativPath;
        public string RelativPath { get => m_RelativPath; set => m_RelativPath = value; }
        [SerializeField]
        private int m_Resoultion;
        public int Resolution { get => m_Resoultion; set => m_Resoultion = value; }
        [SerializeField]
        private PreviewCamera m_previewCamera;
        public PreviewCamera PreviewCamera { get => m_previewCamera; set => m_previewCamera = value; }
        [SerializeField]
        private bool m_UseCameraDistance = false;
        public bool UseCameraDistance { get => m_UseCameraDistance; set => m_UseCameraDistance = value; }
        [SerializeField]
        private float m_CameraDistance = 2f;
        public float CameraDistance { get => m_CameraDistance; set => m_CameraDistance = value; }
        [SerializeField]
        private bool m_GenerateOnStartup = false;
        public bool GenerateOnStartup { get => m_GenerateOnStartup; set => m_GenerateOnStartup = value; }

        public void Start()
        {
            Shader.SetGlobalVector("CutplaneNormal", Vector3.up);
            Shader.SetGlobalVector("CutplanePosition", new Vector3(0, float.NegativeInfinity, 0));

            if (m_previewCamera == null)
                m_previewCamera = PreviewCamera.Make(m_Resoultion);

            if (m_UseCameraDistance)
            {
                var position = m_TargetMeshRenderer.transform.position;
                // Example: a target at (0, 0, 0), camera forward (0, 0, 1) and distance 2 put the
                // camera at (0, 0, -2). PreviewGenerator later moves the target to the origin and
                // turns the camera toward it.
                m_previewCamera.transform.position = position - (m_previewCamera.transform.forward * m_CameraDistance);

            }
            if (m_GenerateOnStartup)
                GeneratePreviews();
        }

        public void GeneratePreviews()
        {
            var previewGenerator = new PreviewGenerator(m_previewCamera, m_TargetMeshRenderer);
            // RelativPath is appended without a separator, so it needs a leading one such as
            // "/Previews". Reading Instance also loads the library if it is not loaded yet.
            previewGenerator.GeneratePreviews(AppearanceLibrary.Instance.AvailableAppearances, Application.dataPath + m_RelativPath);
        }
    }
}
