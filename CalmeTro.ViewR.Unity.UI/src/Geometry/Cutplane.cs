using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.Geometry;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.VR.VREvents;
using System;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Transformation;
using UnityEngine;
using Plane = UnityEngine.Plane;
using Vector3 = UnityEngine.Vector3;
using Material = UnityEngine.Material;

namespace CalmeTro.ViewR.Unity.UI.Geometry {
    /// <summary>
    /// Movable cutting plane; it pushes its pose to the global shader vectors "CutplaneNormal" and
    /// "CutplanePosition" every frame while active.
    /// </summary>
    public class Cutplane : UIInputElementUnity, IVRPointerClickHandler, IVRPointerEnterHandler, IVRPointerExitHandler,
        ISelectable, ISelectionHandler, IDeselectionHandler, ITransformable, Unity.VR.ICutplane {
        /// <summary>
        /// Initial state of the cutting plane in the <see cref="UnityEngine.Scene"/>.
        /// </summary>
        internal static readonly CutplaneSettings SettingsFallback = new CutplaneSettings {
            PositionOffset = new CalmeTro.ViewR.Data.Geometry.Vector3(0, 0, 0.5f),
            Direction = CutplaneDirection.OnAnchorCollinear
        };

        /// <summary>
        /// The <see cref="Material"/> this plane wears if it is selected.
        /// </summary>
        [SerializeField] private Material m_PointerOverMat = default, m_Selected = default;
        /// <summary>
        /// The head <see cref="GameObject"/> to use as reference system.
        /// </summary>
        [SerializeField] internal GameObject m_Head = default;
        
        /// <summary>
        /// the cutting plane's visualization
        /// </summary>
        [SerializeField] private Sprite m_CutPlaneSprite = default;

        /// <summary>
        /// Converts between the left-handed Unity frame and the right-handed frame of the data
        /// model.
        /// </summary>
        private COSConverter m_COSConverter = new COSConverter();
        private CalmeTro.ViewR.Data.Geometry.Vector3 m_Scale;
        private CalmeTro.ViewR.Data.Geometry.Vector3 m_localPosition;
        private CalmeTro.ViewR.Data.Geometry.Quaternion m_localRotation;

        /// <summary>
        /// The <see cref="MeshRenderer"/> of this cutplane.
        /// </summary>
        private MeshRenderer m_MeshRenderer;

        /// <summary>
        /// The <see cref="Material"/> this plane's normal <see cref="Material"/>.
        /// </summary>
        private Material m_NormalMat;

        /// <summary>
        /// places the cutplane relative to an anchor.
        /// </summary>
        internal ICutplaneTransformator m_CutPlaneTransformator;

        /// <summary>
        /// Indicates if the cutplane is selectable.
        /// </summary>
        public bool IsSelectable { get; set; } = true;

        /// <summary>
        /// Indicates if the cutplane is active.
        /// </summary>
        public bool IsActive { get; set; } = false;

        /// <summary>
        /// <see cref="ITransformable.IsVisible"/>
        /// </summary>
        public bool IsVisible { get; internal set; }

        /// <summary>
        /// <see cref="ISelectable.SelectableParent"/>
        /// </summary>
        public ISelectable SelectableParent => null;

        /// <summary>
        /// <see cref="ITransformable.Transform"/>
        /// </summary>
        public CalmeTro.ViewR.Transformation.Transform Transform { get; internal set; }

        /// <summary>
        /// Getter for the related <see cref="INode"/>
        /// </summary>
        public INode Node => null;

        /// <summary>
        /// Gets/Sets the <see cref="ITransformable.LocalScale"/>.
        /// </summary>
        public CalmeTro.ViewR.Data.Geometry.Vector3 LocalScale {
            get => this.m_Scale;
            // The setter goes through SetProperty, and the callback writes the converted value to
            // the Unity transform, so bound Transform changes move the object.
            private set =>
                base.SetProperty(ref this.m_Scale, value, () =>
                    this.gameObject.transform.localScale = m_COSConverter.TransformPointToLHS(this.m_Scale));
        }

        /// <summary>
        /// Gets/Sets the <see cref="ITransformable.LocalPosition"/>.
        /// </summary>
        public CalmeTro.ViewR.Data.Geometry.Vector3 LocalPosition {
            get => this.m_localPosition;
            private set =>
                base.SetProperty(ref m_localPosition, value,
                    () => this.gameObject.transform.localPosition = m_COSConverter.TransformPointToLHS(m_localPosition));
        }

        /// <summary>
        /// Gets/Sets the <see cref="ITransformable.LocalRotation"/>.
        /// </summary>
        public CalmeTro.ViewR.Data.Geometry.Quaternion LocalRotation {
            get => this.m_localRotation;
            private set =>
                base.SetProperty(ref this.m_localRotation, value,
                    () => this.gameObject.transform.localRotation = m_COSConverter.TransformQuaternionToLHS(m_localRotation));
        }

        /// <summary>
        /// the plane is either visible or not
        /// </summary>
        public override bool IsEnabled {
            // Enabled state is the same as visibility here.
            get => this.IsVisible;
            set => this.IsVisible = value;
        }

        /// <summary>
        /// indicates if the cutplane is currently active.
        /// </summary>
        public bool CutplaneIsActive { get; internal set; }

        /// <summary>
        /// Event called when the cutting plane is activated.
        /// </summary>
        public event EventHandler Activated;

        /// <summary>
        /// Event called when the cutting plane is deactivatged.
        /// </summary>
        public event EventHandler Deactivated;

        /// <summary>
        /// deactivates the cutplane.
        /// </summary>
        public void Deactivate() {
            this.CutplaneIsActive = false;
            // Turning the gameobject off also stops Update, so the values below stay in place.
            this.gameObject.SetActive(false);
            Shader.SetGlobalVector("CutplaneNormal", ToVector4(Vector3.up));
            // A point at negative infinity in y pushes the plane out of the way, so shaders that
            // use it cut nothing while the plane is inactive.
            Shader.SetGlobalVector("CutplanePosition", ToVector4(new Vector3(x: 0, y: float.NegativeInfinity, z: 0)));
            this.IsVisible = false;
            OnDeactivated(EventArgs.Empty);
        }

        /// <summary>
        /// Activates the cutplane so that it's visible.
        /// </summary>
        public void Activate() {
            // Uses the head as the anchor, so the plane shows up in front of the viewer.
            this.Activate(m_Head.transform);
        }

        /// <summary>
        /// <see cref="Activate(UnityEngine.Transform, CutplaneSettings)"/>
        /// </summary>
        public void Activate(UnityEngine.Transform anchor, CutplaneSettings settings = null) {
            if (settings == null)
                settings = SettingsFallback;

            this.CutplaneIsActive = true;
            // Position is set before rotation; both are written into the data Transform and reach
            // the gameobject through the bindings set up in Start.
            this.m_CutPlaneTransformator.SetPosition(this.Transform, anchor, settings);
            this.m_CutPlaneTransformator.SetRotation(this.Transform, anchor, settings);
            // Reactivate only after the pose is set, so the first Update sends the new pose to the
            // shaders.
            this.gameObject.SetActive(true);
            this.IsVisible = true;
            OnActivated(EventArgs.Empty);
        }

        /// <summary>
        /// toggles the activation state of the cutplane.
        /// </summary>
        public void ToggleCutplane() {
            this.ToggleCutplane(m_Head.transform);
        }

        /// <summary>
        /// <see cref="ToggleCutplane(UnityEngine.Transform, CutplaneSettings)"/>.
        /// </summary>
        public void ToggleCutplane(UnityEngine.Transform anchor, CutplaneSettings cutplaneSettings = null) {
            // The toggle uses activeInHierarchy, so if a parent is inactive it always activates,
            // even if the plane was already active.
            if (this.gameObject.activeInHierarchy) {
                this.Deactivate();
            }
            else {
                this.Activate(anchor, cutplaneSettings);
            }
        }

        /// <summary>
        /// <see cref="IVRPointerClickHandler.OnClick"/>
        /// </summary>
        public void OnClick(VRPointerEventData e) {
            // Clicking only selects; the material change follows from OnSelect.
            e.Sender.Selector.Select(this);
        }

        /// <summary>
        /// <see cref="IDeselectionHandler.OnDeselect"/>
        /// </summary>
        public void OnDeselect(SelectionEventArgs e) {
            this.m_MeshRenderer.material = this.m_NormalMat;
        }
        
        /// <summary>
        /// <see cref="ISelectionHandler.OnSelect"/>
        /// </summary>
        public void OnSelect(SelectionEventArgs e) {
            this.m_MeshRenderer.material = this.m_Selected;
        }
        
        /// <summary>
        /// <see cref="IVRPointerEnterHandler.OnVRPointerEnter"/>
        /// </summary>
        public void OnVRPointerEnter(VRPointerEventData e) {
            // Hover overrides the selected material; on exit it falls back to normal, even when
            // the plane is still selected.
            this.m_MeshRenderer.material = this.m_PointerOverMat;
        }

        /// <summary>
        /// <see cref="IVRPointerExitHandler.OnVRPointerExit"/>
        /// </summary>
        public void OnVRPointerExit(VRPointerEventData e) {
            this.m_MeshRenderer.material = this.m_NormalMat;
        }

        /// <summary>
        /// returns a plane which has the same orientation as the cutplane
        /// </summary>
        public Plane GetCutplane() {
            // The normal is the negative local right axis, the same vector that Update sends to
            // the shaders.
            return new Plane(-this.transform.right, this.transform.position);
        }

        /// <summary>
        /// called when the component is activated.
        /// </summary>
        /// <param name="e">event args</param>
        protected virtual void OnActivated(EventArgs e) {
            Activated?.Invoke(this, e);
        }

        /// <summary>
        /// called when the component is deactivated.
        /// </summary>
        /// <param name="e">event args</param>
        protected virtual void OnDeactivated(EventArgs e) {
            Deactivated?.Invoke(this, e);
        }

        /// <summary>
        /// <see cref="MonoBehaviour.Start"/>
        /// </summary>
        private void Start() {
            // This must come first: the normal material is taken from the first child renderer,
            // and the line below creates a material instance.
            this.m_MeshRenderer = GetComponentInChildren<MeshRenderer>();
            this.m_NormalMat = this.m_MeshRenderer.material;
            m_CutPlaneTransformator = new CutplaneTransformator();
            // The shaders start out with the inactive values until the plane is first activated.
            Shader.SetGlobalVector("CutplaneNormal", ToVector4(Vector3.up));
            Shader.SetGlobalVector("CutplanePosition", ToVector4(new Vector3(x: 0, y: float.NegativeInfinity, z: 0)));
            // The plane is hidden right away; Activate turns it on.
            this.gameObject.SetActive(false);
            // The Transform exists only from Start on; calling Activate before Start has run
            // throws.
            this.Transform = new CalmeTro.ViewR.Transformation.Transform(this) {
                InitPosition = new CalmeTro.ViewR.Data.Geometry.Vector3(0, 0, 0),
                InitRotation = CalmeTro.ViewR.Data.Geometry.Quaternion.Identity(),
                InitScale = new CalmeTro.ViewR.Data.Geometry.Vector3(1, 1, 1)
            };
            // One-way bindings copy Transform changes into the private setters, which then move
            // the Unity transform.
            DataBinding scaleBinding = new DataBinding(this.Transform, nameof(Transform.LocalScale), DataBinding.BindingMode.OneWay);
            this.SetBinding(scaleBinding, nameof(Transform.LocalScale));
            DataBinding positionBinding = new DataBinding(this.Transform, nameof(Transform.LocalPosition), DataBinding.BindingMode.OneWay);
            this.SetBinding(positionBinding, nameof(Transform.LocalPosition));
            DataBinding rotationBinding = new DataBinding(this.Transform, nameof(Transform.LocalRotation), DataBinding.BindingMode.OneWay);
            this.SetBinding(rotationBinding, nameof(Transform.LocalRotation));
        }

        /// <summary>
        /// <see cref="MonoBehaviour.Update"/>
        /// </summary>
        private void Update() {
            // This runs only while the gameobject is active, so the shaders follow the plane every
            // frame.
            Shader.SetGlobalVector("CutplaneNormal", ToVector4(-this.transform.right));
            Shader.SetGlobalVector("CutplanePosition", ToVector4(this.transform.position));
        }

        private Vector4 ToVector4(Vector3 vec) {
            var result = (Vector4)vec;
            // With w set to 0, both the position and the normal are sent as 4-component vectors
            // without a homogeneous 1.
            result.w = 0f;

            return result;
        }
    }
}
