/*
 * Reacts to pointer and selection changes on the spline's tube mesh by switching the line material
 * and control point visibility through the visual handler. Assigning NodeViewModel binds
 * IsSelected two-way to the view model and subscribes to its transform's visibility event, so
 * VisualHandler must be set first.
 */
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Common.UI.Data;
using System;

namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    /// Lässt das MeshObject auf Eventtrigger reagieren.
    /// </summary>
    public class SplineMeshManipulator : UIInputElementUnity, ISplineMeshManipulator, IVRPointerEnterHandler,
                                IVRPointerExitHandler
    {
        #region View model

        private INodeViewModel m_nodeViewModel;

        public bool IsVisible { get; private set; }
        /// <summary>
        /// IsEnabled only stores a flag in IsVisible and does not touch any renderer.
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
        /// Setting a selection shows or hides every control point and sets the line to the Selected
        /// or Normal material. It also clears VisibilityChanged, so hover highlighting is again
        /// suppressed while selected.
        /// </summary>
        public bool IsSelected
        {
            get => m_IsSelected;
            set
            {
                SetControlPointVisibility(m_IsSelected = value);
                SetSplineLineRendererMaterial(value);
                VisibilityChanged = false;
            }
        }
        public INodeViewModel NodeViewModel
        {
            get
            {
                return m_nodeViewModel;
            }
            set
            {
                m_nodeViewModel = value;
                DataBinding binding = new DataBinding(NodeViewModel, nameof(IsSelected), DataBinding.BindingMode.TwoWay);
                SetBinding(binding, nameof(IsSelected));
                m_nodeViewModel.Transform.VisibilityChanged += this.Spline_VisibilityChanged;
            }
        }

        #endregion

        #region ISplineMeshManipulator 

        private bool m_IsSelected = false;
        /// <summary>
        /// Set when the spline's visibility changes; it lets hover highlighting through even while
        /// IsSelected is true, until the next selection change resets it.
        /// </summary>
        public bool VisibilityChanged { get; set; } = false;
        /// <summary>
        /// Gibt den <see cref="VisualHandler"/>.
        /// </summary>
        public ISplineVisualHandler VisualHandler { get; set; }

        #endregion

        #region Events

        public void OnVRPointerEnter(VRPointerEventData e)
        {
            // Hover only recolors the line when it is not showing the Selected material, unless
            // visibility has changed since the last selection change.
            if (IsSelected == false || VisibilityChanged == true)
                VisualHandler.ChangeSplineLineRendererMaterial(SelectionType.PointerOver);
        }

        public void OnVRPointerExit(VRPointerEventData e)
        {
            if (IsSelected == false || VisibilityChanged == true)
                VisualHandler.ChangeSplineLineRendererMaterial(SelectionType.Normal);
        }

        /// <summary>
        /// Hiding or showing the spline through the handler also hides its control points and the
        /// connector line.
        /// </summary>
        private void Spline_VisibilityChanged(object sender, EventArgs e)
        {
            VisibilityChanged = true;
            this.VisualHandler.ChangeSplineVisibility(m_nodeViewModel.Transform.IsVisible);
        }

        #endregion

        private void SetControlPointVisibility(bool value)
        {
            VisualHandler.ChangeVisibilityOfControlPoints(null, value, ControlPointCollection.All);
        }

        private void SetSplineLineRendererMaterial(bool isSelected)
        {
            if (isSelected)
                VisualHandler.ChangeSplineLineRendererMaterial(SelectionType.Selected);
            else
                VisualHandler.ChangeSplineLineRendererMaterial(SelectionType.Normal);
        }
    }
}
