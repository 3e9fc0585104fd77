using System;
using System.Linq;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Common.UI.Data;
using UnityEngine;
using CalmeTro.ViewR.Unity.Utils;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Quaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using Transform = CalmeTro.ViewR.Transformation.Transform;

namespace CalmeTro.ViewR.IO.Spline
{
	/// <summary>
	/// Marker component for one handle of a path. It moves the handle, highlights it on hover and
	/// selection, and reports position changes back through MySplineComponentView using
	/// MyControlPointIndex.
	/// </summary>
	public class SplineControlPointManipulator : UIInputElementUnity, IVRPointerClickHandler, IVRPointerEnterHandler,
        IVRPointerExitHandler, ISelectable, ISelectionHandler, IDeselectionHandler, ITransformable, ISplineControlPointManipulator
	{
        #region View model

        private INodeViewModel m_nodeViewModel;
		public INodeViewModel NodeViewModel
		{
			get
			{
				return m_nodeViewModel;
			}
			set
			{
				m_nodeViewModel = value;
			}
		}

		#endregion
		#region Ctor/Init

		public ControlPointDecorator MyControlPointDecorator { get; private set; }
		public bool IsVisible { get; private set; }
		public bool IsActive { get; set; }
		/// <summary>
		/// The handle has no selectable parent and no node of its own, so selection always stops at
		/// this marker.
		/// </summary>
		public ISelectable SelectableParent { get { return null; } }
		public INode Node { get { return null; } }
		public Transform Transform { get; private set; }
        /// <summary>
        /// Selectability is taken from the path's node view model, so this throws if NodeViewModel
        /// has not been set yet.
        /// </summary>
        public bool IsSelectable { get => m_nodeViewModel.IsSelectable; set => m_nodeViewModel.IsSelectable = value; }

        /// <summary>
        /// Enabled state only mirrors IsVisible; setting it changes no renderer or collider.
        /// </summary>
        public override bool IsEnabled
        {
            get
            {
                return IsVisible;
            }
            set
            {
                IsVisible = value;
            }
        }

        /// <summary>
        /// Wird als erstes Aufgerufen
        /// </summary>
        public void Start()
		{
            // This is seeded before anything else so that the first Update does not treat the
            // spawn position as a user move.
            m_PreviousLocalPosition = transform.localPosition;
            // MySplineComponentView and MyControlPointIndex must be assigned before Unity calls
            // Start, or this lookup fails.
            MyControlPointDecorator = MySplineComponentView.GetControlPointDecorators()[MyControlPointIndex];
            MeshRenderer = GetComponent<MeshRenderer>();

            UnityEngine.Vector3 localPosition = transform.localPosition;
            UnityEngine.Vector3 localScale = transform.localScale;

            Transform = new Transform(this);
            // Unity works in a left-handed system; the model Transform holds right-handed values,
            // so every value crossing between them goes through m_COSConverter.
            Transform.InitPosition = m_COSConverter.TransformPointToRHS(localPosition);
            Transform.InitRotation = Quaternion.Identity();
            Transform.InitScale = new Vector3(localScale.x, localScale.y, localScale.z);
            // The node view model is the parent, so moving or scaling the whole path also moves
            // this handle.
            Transform.Parent = m_nodeViewModel;

            DataBinding binding = new DataBinding(Transform, nameof(Transform.LocalScale),
                DataBinding.BindingMode.TwoWay);
            // Two-way bindings push model changes into the private setters below. Those setters
            // then write the Unity transform.
            SetBinding(binding, nameof(LocalScale));

            binding = new DataBinding(Transform, nameof(Transform.LocalPosition), DataBinding.BindingMode.TwoWay);
            SetBinding(binding, nameof(LocalPosition));

            binding = new DataBinding(Transform, nameof(Transform.LocalRotation),
                DataBinding.BindingMode.TwoWay);
            SetBinding(binding, nameof(LocalRotation));
        }

        #endregion

        #region ISplineControlPointManipulator

        /// <summary>
        /// Gets the <see cref="VisualHandler"/>.
        /// </summary>
        public ISplineVisualHandler VisualHandler { get; set; }

        /// <summary>
        /// Gets/Sets the <see cref="MySplineComponentView"/>
        /// (is used for the marker script to send a reference to the selected <see cref="ControlPointDecorator"/>).
        /// </summary>
        public ISplineComponentView MySplineComponentView { get; set; }

        /// <summary>
        /// Gets/Sets the <see cref="MyControlPointIndex"/>
        /// (is used for the marker script to get the right <see cref="ControlPointDecorator"/> for it's position).
        /// </summary>
        public int MyControlPointIndex { get; set; }

        /// <summary>
        /// Gets the <see cref="MeshRenderer"/>
        /// (is used for the marker script to get the <see cref="ControlPointDecorator"/>).
        /// </summary>
        public MeshRenderer MeshRenderer { get; private set; }

		#endregion
		#region Events

        /// <summary>
        /// Wird jeden Frame aufgerufen
        /// </summary>
        public void Update()
        {
            // Checks if the visual marker has changes its transform component (is not recursively used by
            // sending events back upwards).
            if (transform.hasChanged)
            {
                // The flag is reset first so that one change is handled only once, even when the
                // early return below is taken.
                transform.hasChanged = false;
                // Rotation or scale changes also raise hasChanged, but only a position change is
                // passed on to the path.
                if (transform.localPosition == m_PreviousLocalPosition) return;

                // The position is converted back to right-handed before it reaches the path. The
                // index tells the path which control point moved.
                MySplineComponentView.SetControlPointPosition(
                    m_COSConverter.TransformPointToRHS(transform.localPosition),
                    MyControlPointIndex);
                // The position is saved only after it has been sent, so the next frame compares
                // against the value the path already knows.
                m_PreviousLocalPosition = transform.localPosition;
            }
        }

        private COSConverter m_COSConverter = new COSConverter();
        private Vector3 m_Scale;
        public Vector3 LocalScale
        {
            get => m_Scale;
            private set
            {
                SetProperty(ref m_Scale, value);
                // Scale goes through the point converter, which assumes that conversion handles a
                // scale vector the same way as a position.
                gameObject.transform.localScale = m_COSConverter.TransformPointToLHS(m_Scale);
            }
        }
        private Vector3 m_localPosition;
        public Vector3 LocalPosition
        {
            get
            {
                return m_localPosition;
            }
            private set
            {
                SetProperty(ref m_localPosition, value);
                // Writing transform.localPosition here sets hasChanged. Because
                // m_PreviousLocalPosition is not updated, Update then reports this bound position
                // back to the path.
                gameObject.transform.localPosition = m_COSConverter.TransformPointToLHS(m_localPosition);
            }
        }
        private Quaternion m_localRotation;
        public Quaternion LocalRotation
        {
            get
            {
                return m_localRotation;
            }
            private set
            {
                SetProperty(ref m_localRotation, value);
                gameObject.transform.localRotation = m_COSConverter.TransformQuaternionToLHS(m_localRotation);
            }
        }

        private UnityEngine.Vector3 m_PreviousLocalPosition;

		/// <summary>
		/// Wird aufgerufen wenn auf das Control point marker geclickt wird. Der gewählte Control Point wird selected.
		/// </summary>
		/// <param name="e">Contains all information related to the event.</param>
		public void OnClick(VRPointerEventData e)
		{
			// Selection goes through the selector of the pointer that clicked. OnSelect and
			// OnDeselect are then called by that selector, not from here.
			e.Sender.Selector.Select(this);
		}

		/// <summary>
		/// Event tritt auf sobald das eigene Object selected ist.
		/// </summary>
		public void OnSelect(SelectionEventArgs e)
		{
            VisualHandler.ChangeControlPointDecoratorMaterial(MyControlPointDecorator, SelectionType.Selected);
            // While one handle is selected, every handle of the path is shown, not only this one.
            VisualHandler.ChangeVisibilityOfControlPoints(null, true, ControlPointCollection.All);
        }

		/// <summary>
		/// Event tritt auf sobald das eigene Object deselected ist.
		/// </summary>
		public void OnDeselect(SelectionEventArgs e)
		{
            VisualHandler.ChangeControlPointDecoratorMaterial(MyControlPointDecorator, SelectionType.Normal);
            // Deselecting hides all handles again, including ones that other code may have shown.
            VisualHandler.ChangeVisibilityOfControlPoints(null, false, ControlPointCollection.All);
        }

		/// <summary>
		/// Event tritt auf sobald der Mauszeiger/VR Pointer den Collider triggert.
		/// </summary>
		public void OnVRPointerEnter(VRPointerEventData e)
		{
			// Hover highlighting is skipped while IsActive is true, so hovering cannot overwrite
			// the selected material.
			if (IsActive == false)
			{
                VisualHandler.ChangeControlPointDecoratorMaterial(MyControlPointDecorator, SelectionType.PointerOver);
            }
		}

		/// <summary>
		/// Event tritt auf sobald der Mauszeiger/VR Pointer den Collider nicht mehr triggert.
		/// </summary>
		public void OnVRPointerExit(VRPointerEventData e)
		{
			// Hover exit is skipped while IsActive is true, so leaving the marker does not reset
			// the selected material to normal.
			if (IsActive == false)
			{
                VisualHandler.ChangeControlPointDecoratorMaterial(MyControlPointDecorator, SelectionType.Normal);
            }
		}
		#endregion
	}
}
