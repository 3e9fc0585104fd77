/*
 * Shows the fill image only while the movement-based cameras and the independent viewport are both
 * inactive. Both sources raise change events wired to one handler. That handler ignores the event
 * arguments and rereads both flags, so the result stays correct whichever source fired.
 */
using CalmeTro.IndependentViewport;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI
{ 
    public class FillImageController
    {
        private readonly IIndependentViewportController m_IndependentViewportController;
        private readonly MovementBasedCameraActivator m_Activator;
        private readonly GameObject m_FillImage;

        #region Constructors

        public FillImageController(MovementBasedCameraActivator activator, IIndependentViewportController independentViewportController, GameObject fillImage)
        {
            m_Activator = activator;
            m_Activator.CamerasActiveStateChanged += CamerasActiveStateChanged;

            m_IndependentViewportController = independentViewportController;
            m_IndependentViewportController.ViewportActiveStateChanged += CamerasActiveStateChanged;

            m_FillImage = fillImage;

            // Runs once here so the image starts in the right state before any event fires; the
            // arguments are unused.
            CamerasActiveStateChanged(null, false);
        }

        #endregion

        private void CamerasActiveStateChanged(object sender, bool e)
        {
            m_FillImage.SetActive(!m_Activator.CamerasActive && !m_IndependentViewportController.IsActive);
        }
    }
}
