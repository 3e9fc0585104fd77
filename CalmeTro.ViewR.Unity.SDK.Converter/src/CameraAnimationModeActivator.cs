/*
 * Adds the camera-animation mode to each listed controller presenter at start and offers menu
 * entries that switch a presenter into that mode. Each presenter gets its own CameraAnimationMode,
 * built from its controller component, its default components and its mode controller. The entries
 * show only while the static Available flag is true, which CameraAttacherConverter sets whenever
 * it converts a camera attacher.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class CameraAnimationModeActivator : MonoBehaviour
    {
        public List<ControllerPresenter> controllerPresenter;
        
        /// <summary>
        /// Static, so it is shared by all activators. This class never sets it back to false.
        /// </summary>
        public static bool Available { get; set; }

        private void Start()
        {
            foreach (var presenter in controllerPresenter)
            {
                Register(presenter);
            }
        }

        /// <summary>
        /// The second argument is the entry's displayed name, and pVisible must name the Available
        /// property. Renaming that property breaks the menu entry without any error.
        /// </summary>
        [UIEntry("Controller/Default Mode/Start Cameraanimation", "StartAnimation", IconPath = "Sprites/UI/baseline_play_arrow_white_18dp", CloseOnClick = true, Order = 110, pVisible = "Available")]
        [UIEntry("Controller/Grab Mode/Start Cameraanimation", "StartAnimation", IconPath = "Sprites/UI/baseline_play_arrow_white_18dp", CloseOnClick = true, Order = 110, pVisible = "Available")]
        private static void ActivateCameraAnimationMode(object sender)
        {
            // The sender must be a MonoBehaviour: a sender of any other type makes this cast
            // throw. If no presenter sits above the sender, nothing is activated.
            var controllerPresenter = ((MonoBehaviour) sender).GetComponentInParent<ControllerPresenter>();
            if (controllerPresenter != null) controllerPresenter.ModeController.TryActivateMode(typeof(CameraAnimationMode));
        }

        private void Register(ControllerPresenter presenter)
        {
            // The mode receives the same mode controller it is registered with, so its button
            // handlers can deactivate it there.
            presenter.ModeController.RegisterMode(new CameraAnimationMode(presenter.GetComponent<CalmeTro.ViewR.Common.Devices.IController>(), presenter.DefaultControllerComponents, presenter.ModeController));
        }
    }
}
