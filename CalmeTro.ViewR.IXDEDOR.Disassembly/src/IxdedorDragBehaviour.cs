/*
 * Drags dynamic parts with VR pointers by tying each part to a constraint whose connected frame
 * follows the pointer tip. TryBeginDrag creates one constraint per pointer and turns off the
 * part's anti-gravity, and Drag caches the latest pointer pose. The simulation's
 * PreSynchronizeTransforms hook copies the cached poses into the constraints under the same lock.
 * EndDrag destroys the constraint, re-enables anti-gravity, resets the model to its start pose and
 * runs the net movement as a MoveAndRotateItemCommand through CommandManager.
 */
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    public class IxdedorDragBehaviour : IIxdedorDragBehaviour {
        private readonly IIxdedorFactory m_Factory;
        private readonly IPhysicsSettings m_Settings;
        private readonly object m_Lock = new object();
        /// <summary>
        /// Keyed by pointer, so a second TryBeginDrag from a pointer that is already dragging is
        /// refused.
        /// </summary>
        private readonly Dictionary<IWorldPointer, Data> m_ActivePointers = new Dictionary<IWorldPointer, Data>();
        private IxdedorAntiGravity m_IxdedorAntiGravity;

        /// <summary>
        /// The start pose, node model and anti-gravity reference are single fields shared by all
        /// pointers, set by the latest TryBeginDrag.
        /// </summary>
        private CalmeTro.ViewR.Data.Geometry.Vector3 m_StartPosition;
        private CalmeTro.ViewR.Data.Geometry.Quaternion m_StartRotation;
        private INodeViewModel m_NodeViewModel;

        public IxdedorDragBehaviour(IIxdedorFactory factory, IPhysicsSettings settings) {
            m_Factory = factory;
            m_Settings = settings;
            // The handler is attached once per behaviour, so it serves every drag that behaviour
            // makes.
            var simulation = factory.Make<IIxdedorSimulation>();
            simulation.PreSynchronizeTransforms += OnPreSynchronizeTransforms;
        }

        public bool TryBeginDrag(GameObject gameObject, VRPointerEventData pointerEventData) {
            lock (m_Lock) {
                if (m_ActivePointers.ContainsKey(pointerEventData.WorldPointer)) {
                    return false;
                }

                // The search starts from the actually pointed object rather than the gameObject
                // argument.
                var view = ComponentLocator.GetFirstDynamic(pointerEventData.ActualPointedGameObject.transform);

                if (view == null || !view.IsDynamic) {
                    return false;
                }

                m_IxdedorAntiGravity = view.GetComponent<IxdedorAntiGravity>();

                if (m_IxdedorAntiGravity != null) {
                    // Left on, its PreSynchronizeTransforms handler would overwrite the body's
                    // velocity each step and fight the constraint.
                    m_IxdedorAntiGravity.IsEnabled = false;
                }

                var data = new Data();

                // The NodeView is looked up on the pointed object itself; if it has none, EndDrag
                // records no command.
                m_NodeViewModel = pointerEventData.ActualPointedGameObject.GetComponent<NodeView>()?.NodeViewModel;
                if (m_NodeViewModel != null) {
                    m_StartPosition = m_NodeViewModel.Transform.LocalPosition;
                    m_StartRotation = m_NodeViewModel.Transform.LocalRotation;
                }

                // Must come before CreateLockConstraint, which reads LastPosition and
                // LastRotation.
                CacheCurrentValues(pointerEventData, data);
                CreateLockConstraint(pointerEventData, view.Rigidbody, data);

                m_ActivePointers.Add(pointerEventData.WorldPointer, data);
            }
            return true;
        }

        public void Drag(GameObject gameObject, VRPointerEventData pointerEventData) {
            lock (m_Lock) {
                if (m_ActivePointers.TryGetValue(pointerEventData.WorldPointer, out var data)) {
                    CacheCurrentValues(pointerEventData, data);
                }
            }
        }

        public void EndDrag(GameObject gameObject, VRPointerEventData pointerEventData) {
            // Anti-gravity comes back only if the settings still ask for it.
            if (m_IxdedorAntiGravity != null && m_Settings.UseAntiGravity) {
                m_IxdedorAntiGravity.IsEnabled = true;
            }
            lock (m_Lock) {
                if (m_ActivePointers.ContainsKey(pointerEventData.WorldPointer)) {
                    var actualData = m_ActivePointers[pointerEventData.WorldPointer];
                    actualData.LockConstraint.Destroy();
                    m_ActivePointers.Remove(pointerEventData.WorldPointer);
                }

            }
            
            if (m_NodeViewModel != null) {
                // For example, start (1, 0, 0) and current (1.5, 0, 0.2) give a move of (0.5, 0,
                // 0.2); the rotation is the start inverse times the current.
                var newPosition = m_NodeViewModel.Transform.LocalPosition - m_StartPosition;
                var newRotation = m_StartRotation.Inverse() * m_NodeViewModel.Transform.LocalRotation;
                // The model is put back to its start pose first, so the command's move starts from
                // where the drag began.
                m_NodeViewModel.Transform.LocalRotation = m_StartRotation;
                m_NodeViewModel.Transform.LocalPosition = m_StartPosition;
                CommandManager.ExecuteCommand(m_NodeViewModel.Transform.MoveAndRotateItemCommand,
                    new object[] { newPosition, newRotation });
                m_NodeViewModel = null;
            }
        }

        private void CacheCurrentValues(VRPointerEventData pointerEventData, Data data) {
            data.LastPosition = GetPointerPosition(pointerEventData);
            data.LastRotation = pointerEventData.PointerRotation;
        }

        private void CreateLockConstraint(VRPointerEventData pointerEventData, IIxdedorRigidbody rigidbody, Data data) {
            data.LockConstraint = m_Factory.Make<IIxdedorConstraint>();
            // Both frames start at the same pointer pose, so the constraint begins with no offset.
            data.LockConstraint.ConnectedFrameNativeSyncEnabled = true;
            data.LockConstraint.ReferenceObject = pointerEventData.ActualPointedGameObject;
            data.LockConstraint.ReferenceFramePosition = data.LastPosition;
            data.LockConstraint.ReferenceFrameRotation = data.LastRotation;
            data.LockConstraint.ConnectedObject = null;
            data.LockConstraint.ConnectedFramePosition = data.LastPosition;
            data.LockConstraint.ConnectedFrameRotation = data.LastRotation;
            data.LockConstraint.Synchronized = false;
            // With zero frame distance the squared term is 0.1, so a body of mass 1 gets 2e-4 /
            // 0.1 = 2e-3 translational compliance.
            ComplianceDampingHandler.SetComplianceDamping(data.LockConstraint, rigidbody);
        }

        private Vector3 GetPointerPosition(VRPointerEventData pointerEventData) {
            // The tip lies along the ray: origin (0, 1, 0), direction (0, 0, 1) and length 2 give
            // (0, 1, 2).
            return pointerEventData.PointerPosition + pointerEventData.PointerDirection * pointerEventData.RayLength;
        }

        /// <summary>
        /// Takes the same lock as TryBeginDrag, Drag and EndDrag, so no entry is added or removed
        /// while the constraints are being updated.
        /// </summary>
        private void OnPreSynchronizeTransforms() {
            lock (m_Lock) {
                foreach (var data in m_ActivePointers.Values) {
                    data.LockConstraint.ConnectedFramePosition = data.LastPosition;
                    data.LockConstraint.ConnectedFrameRotation = data.LastRotation;
                }
            }
        }

        /// <summary>
        /// Per-pointer drag state: the pointer's constraint and its last cached tip pose.
        /// </summary>
        private class Data {
            public IIxdedorConstraint LockConstraint { get; set; }
            public Vector3 LastPosition { get; set; }
            public Quaternion LastRotation { get; set; }
        }
    }
}
