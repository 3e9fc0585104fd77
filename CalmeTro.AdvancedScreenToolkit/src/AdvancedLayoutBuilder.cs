/*
 * Assembles a full scene hierarchy from one layout model. The root AdvancedLayout holds the
 * AdvancedScreen, the screen holds the AdvancedCameraRig, and the rig holds one AdvancedCamera per
 * camera model. Each camera gets an off-axis projection onto that screen. All parts share the same
 * model instance, so later edits to it reach them through their change listeners.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.AdvancedScreenToolkit.Projection;
using System.Linq;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedLayoutBuilder
    {
        public AdvancedLayout Build(AdvancedLayoutModel advancedLayoutModel)
        {
            var results = new GameObject("AdvancedLayout", typeof(AdvancedLayout)).GetComponent<AdvancedLayout>();
            results.AdvancedLayoutModel = advancedLayoutModel;

            var screen = new AdvancedScreenBuilder().Build(advancedLayoutModel);
            // Holds one camera per camera model.
            var cams = new AdvancedCamera[advancedLayoutModel.AdvancedCameraModels.Length];

            for (var i = 0; i < advancedLayoutModel.AdvancedCameraModels.Length; i++)
            {
                var tmp = new GameObject("AdvancedCamera", typeof(Camera)).GetComponent<Camera>();
                // The screen serves as the IPlane, so each projection is bound from the start and
                // AdvancedCamera never needs its parent lookup; i becomes the camera's index into
                // the camera models.
                cams[i] = new AdvancedCameraBuilder().Build(CreateProjection(tmp, screen), advancedLayoutModel, i, tmp);
            }

            var rig = new AdvancedCameraRigBuilder().Build(advancedLayoutModel);

            SetParentAndRestTransform(screen.transform, results.transform);

            SetParentAndRestTransform(rig.transform, screen.transform);

            foreach (var camera in cams)
                SetParentAndRestTransform(camera.transform, rig.transform);


            // The model Refresh calls run last, once the whole hierarchy is parented.
            advancedLayoutModel.AdvancedScreenModel.Refresh();
            advancedLayoutModel.AdvancedCameraRigModel.Refresh();
            advancedLayoutModel.AdvancedCameraModels.ToList().ForEach(m => m.Refresh());

            return results;
        }

        private OffAxisProjection CreateProjection(Camera camera, IPlane planeProvider)
        {
            // EstimateViewFrustum also makes each Apply aim the camera at the screen center and
            // set its field of view.
            return new OffAxisProjection(camera, planeProvider) { EstimateViewFrustum = true };
        }

        /// <summary>
        /// SetParent keeps the world pose by default, so local position, rotation and scale are
        /// reset afterwards to put the child exactly on its parent.
        /// </summary>
        private void SetParentAndRestTransform(Transform transform, Transform parent)
        {
            transform.SetParent(parent);
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }
    }
}
