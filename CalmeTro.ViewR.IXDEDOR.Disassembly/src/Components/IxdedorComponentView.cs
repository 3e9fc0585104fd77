/*
 * Mirrors a node's simulation state on its Unity game object. While it is active and visible, it
 * gives the renderers below it meshes, and if it is also dynamic it adds a rigidbody and an
 * anti-gravity behaviour; otherwise it removes them. Init hooks the node model's transform events,
 * so a move made on the model zeroes the body's velocities and syncs it. Update copies Unity's
 * transform back into the model under a self-update flag, so that write is not taken for an
 * outside move. Dispose unhooks the events, removes every created part and destroys the view.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View;
using UnityEngine;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Components {
    /// <summary>
    /// Unity-side counterpart of IxdedorComponent; creates colliders, body and anti-gravity on the
    /// node's game object as its state changes.
    /// </summary>
    public class IxdedorComponentView : UIInputElementUnity, IComponentView {
        /// <summary>
        /// Only meshes this view created are tracked here, so only these are destroyed when the
        /// simulation stops or the view is disposed.
        /// </summary>
        private readonly List<IIxdedorMesh> m_IxdedorMeshes = new List<IIxdedorMesh>();
        private IIxdedorFactory m_IxdedorFactory;
        private IIxdedorAntiGravityFactory m_IxdedorAntiGravityFactory;
        private INodeView m_NodeView;
        private readonly object LockObject = new object();
        private IxdedorAntiGravity m_AntiGravity;
        /// <summary>
        /// True only while Update writes into the model, so TransformChanged, reached through the
        /// model's change events, can tell these writes from moves made elsewhere.
        /// </summary>
        private bool m_SelfUpdate = false;
        private COSConverter m_CosConverter = new COSConverter();
        private bool m_IsActive;
        private bool m_IsDynamic;
        private ViewR.Transformation.Transform m_ThisTransform;
        private bool m_IsEnabled;

        public override bool IsEnabled {
            get => m_IsEnabled;
            set {
                m_IsEnabled = value;
            }
        }

        /// <summary>
        /// HandleChange reads m_ThisTransform, so the three-argument Init must have run before
        /// IsActive or IsDynamic is set.
        /// </summary>
        public bool IsActive
        {
            get => m_IsActive;
            set
            {
                m_IsActive = value;
                HandleChange();
            }
        }

        public bool IsDynamic
        {
            get => m_IsDynamic;
            set
            {
                m_IsDynamic = value;
                HandleChange();
            }
        }

        /// <summary>
        /// Non-null only while the view is active, visible and dynamic; AddRigidBody and
        /// RemoveRigidBody keep it that way.
        /// </summary>
        public IIxdedorRigidbody Rigidbody { get; private set; }

        public void Init(INodeView nodeView, IIxdedorFactory factory, IIxdedorAntiGravityFactory antiGravityFactory) {
            // m_NodeView must be set first because the transform is read from it two lines below.
            Init(nodeView);
            m_IxdedorFactory = factory;
            m_IxdedorAntiGravityFactory = antiGravityFactory;

            m_ThisTransform = m_NodeView.NodeViewModel.Transform;
            // Handlers are removed only in Dispose, so calling Init twice doubles them.
            m_ThisTransform.LocalPositionChanged += OnTransformMoved;
            m_ThisTransform.LocalRotationChanged += OnTransformMoved;
            m_ThisTransform.VisibilityChanged += OnVisibilityChanged;
            m_ThisTransform.VisibilityInHierarchyChanged += OnVisibilityChanged;
        }

        /// <summary>
        /// Position and rotation events share one generic handler that ignores its arguments and
        /// only reacts to the fact of a move.
        /// </summary>
        private void OnTransformMoved<TSender, TArgs>(TSender sender, TArgs args) => TransformChanged();

        private void OnVisibilityChanged<TSender, TArgs>(TSender sender, TArgs args) => HandleChange();

        public void Init(INodeView nodeView) {
            m_NodeView = nodeView;
        }

        public void Update() {
            lock (LockObject) {
                m_SelfUpdate = true;
            }

            // Unity sets hasChanged on any transform change, including those made by the physics
            // body, so moves made by the simulation flow into the node model here.
            if (transform.hasChanged)
            {
                m_NodeView.NodeViewModel.Transform.LocalPosition =
                    m_CosConverter.TransformPointToRHS(transform.localPosition);
                m_NodeView.NodeViewModel.Transform.LocalRotation =
                    m_CosConverter.TransformQuaternionToRHS(transform.localRotation);
                m_NodeView.NodeViewModel.Transform.LocalScale = m_CosConverter.TransformPointToRHS(transform.localScale);
                // Clearing the flag means the next frame copies nothing unless the object moved
                // again.
                transform.hasChanged = false;
            }
           

            lock (LockObject) {
                m_SelfUpdate = false;
            }
        }

        public void Dispose() {
            if (m_ThisTransform != null) {
                m_ThisTransform.LocalPositionChanged -= OnTransformMoved;
                m_ThisTransform.LocalRotationChanged -= OnTransformMoved;
                m_ThisTransform.VisibilityChanged -= OnVisibilityChanged;
                m_ThisTransform.VisibilityInHierarchyChanged -= OnVisibilityChanged;
            }
            // The parts are removed before the view destroys itself, so no mesh, body or
            // anti-gravity behaviour outlives it.
            RemoveMeshCollider();
            RemoveRigidBody();
            RemoveAntiGravity();
            // Uses Application.isEditor, unlike IxdedorAntiGravity, which checks only the Windows
            // editor.
            if (Application.isEditor)
            {
                DestroyImmediate(this);
            }
            else
            {
                Destroy(this);
            }
        }

        private void HandleChange() {
            // For example, an active part whose parent is hidden gets false here, so its
            // colliders, body and anti-gravity are all removed.
            var shouldSimulate = IsActive && m_ThisTransform.IsVisible && m_ThisTransform.IsVisibleInHierarchy;
            
            if (shouldSimulate)
            {
                AddMeshCollider();
            }
            else
            {
                RemoveMeshCollider();
            }

            // A static part that is active gets colliders only; a body and anti-gravity need both
            // the simulate condition and the dynamic kind.
            if (shouldSimulate && IsDynamic)
            {
                // The body is made first because AddAntiGravity passes Rigidbody to the
                // anti-gravity factory.
                AddRigidBody();
                AddAntiGravity();
            }
            else {
                RemoveRigidBody();
                RemoveAntiGravity();
            }

            // If the value has changed, we need to update all
            if (m_IxdedorMeshes.Count > 0 && m_IxdedorMeshes[0].IsEnabled != IsActive) {
                // All tracked meshes are set together, so the first one shows the state of the
                // rest.
                m_IxdedorMeshes.ForEach(x => x.IsEnabled = IsActive);
            }
        }

        private void AddMeshCollider() {
            // Stops at child objects with their own IxdedorComponentView so each part builds its own
            // colliders.
            DoRecursive(transform, AddMeshColliderToChild, CheckIfContainsIxdedorComponent);
        }

        private void AddMeshColliderToChild(Transform child) {
            // Children that already carry an IIxdedorMesh are skipped, so repeated HandleChange
            // calls while active do not duplicate meshes.
            if ((child.GetComponent<MeshRenderer>() != null) &&
                (child.GetComponent<IIxdedorMesh>() == null)) {
                m_IxdedorMeshes.Add(m_IxdedorFactory.Make<IIxdedorMesh>(child.gameObject));
            }
        }

        /// <summary>
        /// Serves as the break test: a child holding its own IxdedorComponentView is left, with its
        /// whole subtree, to that view.
        /// </summary>
        private bool CheckIfContainsIxdedorComponent(Transform child) {
            return child.GetComponent<IxdedorComponentView>() != null;
        }

        private void RemoveMeshCollider() {
            m_IxdedorMeshes.ForEach(x => x.Destroy());
            m_IxdedorMeshes.Clear();
        }

        private void AddAntiGravity() {
            // Reuses an IxdedorAntiGravity already on the object rather than adding another.
            this.m_AntiGravity = GetComponent<IxdedorAntiGravity>() ?? m_IxdedorAntiGravityFactory.Make(Rigidbody,
                m_IxdedorFactory.Make<IIxdedorSimulation>(), gameObject);
        }

        private void RemoveAntiGravity() {
            if (m_AntiGravity == null) {
                return;
            }

            m_AntiGravity.Destroy();
            m_AntiGravity = null;
        }

        private void AddRigidBody() {
            // HandleChange can run many times while dynamic; this guard keeps a single body.
            if (Rigidbody != null) {
                return;
            }

            Rigidbody = m_IxdedorFactory.Make<IIxdedorRigidbody>(gameObject);
            // With mass 1, ComplianceDampingHandler divides the base compliance by exactly 1 times
            // the distance term.
            Rigidbody.Mass = 1e0f;
        }

        private void RemoveRigidBody() {
            if (Rigidbody == null) {
                return;
            }

            Rigidbody.Destroy();
            Rigidbody = null;
        }

        /// <summary>
        /// When the model moves outside Update, the body's velocities are zeroed and
        /// SyncNativeTransform is called, so the part does not keep its old momentum after being
        /// placed.
        /// </summary>
        private void TransformChanged() {
            lock (LockObject) {
                if (!m_SelfUpdate && Rigidbody != null) {
                    Rigidbody.AngularVelocity = UnityEngine.Vector3.zero;
                    Rigidbody.LinearVelocity = UnityEngine.Vector3.zero;
                    Rigidbody.SyncNativeTransform();
                }
            }
        }

        /// <summary>
        /// Depth-first walk: the action always runs on the start transform itself, even if it would
        /// fail the break test, and any child for which shouldBreak is true is skipped together
        /// with its subtree.
        /// </summary>
        private void DoRecursive(Transform start, System.Action<Transform> action,
            System.Func<Transform, bool> shouldBreak) {
            action(start);
            for (var i = 0; i < start.childCount; ++i) {
                if (shouldBreak(start.GetChild(i))) {
                    continue;
                }

                DoRecursive(start.GetChild(i), action, shouldBreak);
            }
        }
    }
}
