/*
 * Moves a user's rig so that its active camera frames either the user's selected node or every
 * node in the scene. The static FitViewportNavigation entry takes the UI sender, finds the
 * AbstractUser above it and forwards to the instance stored in Start. FitViewport chooses between
 * the selected node and the whole scene, gathers world-space bounding boxes, and Focus turns the
 * chosen box into a camera distance from its largest extent and the camera's field of view. Only
 * the user transform is moved; the scene and the camera's orientation are left as they are. Init
 * must supply a scene view model before anything moves.
 */
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    public class FocusController : MonoBehaviour
    {
        private ISceneViewModel m_SceneViewModel;
        private bool m_Initialized = false;
        private float m_MinimalDistance = 1f;

        private COSConverter m_COSConverter;

        /// <summary>
        /// Set in Start, so the last FocusController to start is the one the static entry and
        /// IsInitialized use.
        /// </summary>
        private static FocusController m_Instance;

        public void Init(ISceneViewModel sceneViewModel)
        {
            m_SceneViewModel = sceneViewModel;
            m_Initialized = true;
        }

        public void Start()
        {
            m_COSConverter = new COSConverter();

            m_Instance = this;
        }

        /// <summary>
        /// Reads through m_Instance, so it needs some instance's Start to have run before it is
        /// queried.
        /// </summary>
        public static bool IsInitialized => m_Instance.m_Initialized;


        /// <summary>
        /// pVisible names the IsInitialized property above; both menu paths call the same method.
        /// </summary>
        [UIEntry("Controller/Default Mode/Navigation/Fit Viewport", "Fit Viewport", IconPath = "Sprites/UI/Fit_Viewport", Order = 40, pVisible = "IsInitialized")]
        [UIEntry("Controller/Grab Mode/Navigation/Fit Viewport", "Fit Viewport", IconPath = "Sprites/UI/Fit_Viewport", Order = 40, pVisible = "IsInitialized")]
        public static void FitViewportNavigation(object sender)
        {
            // The sender must be a MonoBehaviour, and the user is found by searching up from it,
            // so a sender outside a user hierarchy yields null and FitViewport returns early.
            AbstractUser user = ((MonoBehaviour)sender).GetComponentInParent<AbstractUser>();

            m_Instance.FitViewport(user);
        }

        /// <summary>
        /// Does fit viewport by moving the User and not the scene.
        /// </summary>
        public void FitViewport(AbstractUser user)
        {
            // Does nothing until Init has supplied the scene view model that FocusAll reads.
            if ((!m_Initialized) || (user == null)) return;

            var selector = user.Selector;

            // A missing selector is treated the same as an empty selection and frames the whole
            // scene.
            if (selector?.ActiveItem != null)
            {
                ISelectable activeItem = selector.ActiveItem;
                FocusOnSelectedObject(activeItem, user);
            }
            else
            {
                FocusAll(user);
            }
        }

        private void FocusOnSelectedObject(ISelectable selectedObject, AbstractUser user)
        {
            var selectedNode = selectedObject as NodeViewModel;
            // Only NodeViewModel selections are framed; any other ISelectable leaves the user
            // where it is.
            if (selectedNode == null) return;

            var worldBoxes = BoundingBoxHelper.CollectBoundingBoxes(selectedNode, Transformation.Space.World);
            // Only the first collected box is used; if the list is empty, FirstOrDefault gives
            // null and Focus returns.
            Focus(worldBoxes.FirstOrDefault(), user);
        }

        private void FocusAll(AbstractUser user)
        {
            // An empty scene leaves the user in place instead of encapsulating zero boxes.
            if (!m_SceneViewModel.NodeViewModels.Any())
                return;

            var boundingBoxes = new List<BoundingBox>();
            foreach (var node in m_SceneViewModel.NodeViewModels)
            {
                boundingBoxes.AddRange(BoundingBoxHelper.CollectBoundingBoxes(node, Transformation.Space.World));
            }

            var entireBoundingBox = BoundingBoxHelper.EncapsulateBoxes(boundingBoxes.ToArray());
            Focus(entireBoundingBox, user);
        }

        private void Focus(BoundingBox boundingBox, AbstractUser user)
        {
            if (boundingBox == null)
                return;

            // The size is converted into Unity's left-handed axes and then scaled by 0.75; its
            // largest component becomes the extent that is passed on as objectHeight.
            Vector3 size = m_COSConverter.TransformPointToLHS(boundingBox.Size);
            size = size * 0.75f;
            float maxSize = (float)Math.Max(Math.Max(size.x, size.y), size.z);
            // UserHead is cast through object to a GameObject, and only the first active, enabled
            // camera under it is used; without one, nothing moves.
            var camera = ((GameObject)(object)user.UserHead).GetComponentsInChildren<Camera>().FirstOrDefault(x => x.isActiveAndEnabled);
            if (camera == null)
                return;

            // This is the camera's offset from the user root. Subtracting it puts the camera,
            // rather than the root, at the computed point. Example: a camera 1.7 above the root
            // and a target of (0,2,-5) give a root position of (0,0.3,-5).
            Vector3 offsetForBuildNativeViewRig = camera.transform.position - user.transform.position;
            user.transform.position = CalculatePositionFocusForCamera(maxSize, boundingBox, camera) - offsetForBuildNativeViewRig;
        }

        private Vector3 CalculatePositionFocusForCamera(float objectHeight, BoundingBox boundingBox, Camera camera)
        {
            // distance = extent / sin(fieldOfView / 2). Example: a 60° field of view gives sin 30°
            // = 0.5, so an extent of 2 gives 4. Results below m_MinimalDistance (1) are raised to
            // 1.
            float distance = (float)(objectHeight / Math.Sin(camera.fieldOfView * 0.5 * Mathf.Deg2Rad));

            distance = distance < m_MinimalDistance ? m_MinimalDistance : distance;

            // The position lies back along the camera's current forward from the box centre, so
            // the view direction stays the same and only the position changes.
            return m_COSConverter.TransformPointToLHS(boundingBox.Center) - distance * camera.transform.forward;
        }
    }
}
