/*
 * Drives a node's world pose from a tracked object. Setting ID creates a helper GameObject if
 * needed and asks the first ISteamVRHandler found in the scene to track it under that ID. While
 * that request has succeeded, each Update copies the helper's position and rotation into the node
 * view model, converted to right-handed coordinates. Init must supply the node view before a
 * tracked Update runs, and Dispose destroys the helper.
 */
using System;
using System.Linq;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.View;
using UnityEngine;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.ViewR.TrackedObjects
{
    public class TrackedObjectComponentView : UIInputElementUnity, IComponentView, IDisposable
    {
        private string m_Id = "";
        private INodeView m_NodeView;

        private COSConverter m_CosConverter = new COSConverter();
        private GameObject m_targetObject;
        private bool m_trackerAssigned = false;
        private bool m_IsEnabled = true;

        public override bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }
        public string ID
        {
            get => m_Id;
            set
            {
                m_Id = value;
                CheckSteamVrAssignment();
            }
        }

        private void CheckSteamVrAssignment()
        {
            if (m_targetObject == null)
                m_targetObject = new GameObject("Target");
            // Searches every active MonoBehaviour on each ID change. With no handler, tracking
            // stays off.
            var handler = FindObjectsOfType<MonoBehaviour>().OfType<ISteamVRHandler>().FirstOrDefault();
            // A repeated ID set reuses the same helper and overwrites the earlier result.
            this.m_trackerAssigned = handler != null && handler.TryAddTrackable(m_targetObject, m_Id);
        }

        public void Init(INodeView pItem)
        {
            m_NodeView = pItem;
        }

        public void Update()
        {
            if (m_targetObject != null && this.m_trackerAssigned)
            {
                // Unity's left-handed pose is converted before it is written to the view model.
                this.m_NodeView.NodeViewModel.Transform.SetWorldPosition(m_CosConverter.TransformPointToRHS(m_targetObject.transform.position));
                this.m_NodeView.NodeViewModel.Transform.SetWorldRotation(m_CosConverter.TransformQuaternionToRHS(m_targetObject.transform.rotation));
            }
        }
        public void Dispose()
        {
            if (m_targetObject != null)
                GameObject.Destroy(m_targetObject);
        }
    }
}
