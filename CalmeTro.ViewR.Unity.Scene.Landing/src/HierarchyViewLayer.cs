/*
 * Renders one scene node as an expandable row in the hierarchy and mirrors its selection, hover,
 * visibility and owning user as a background colour and icons. CreateLayer instantiates the row
 * prefab, binds it to the node's view model and collapses it, so child rows are only created when
 * Open is called and are destroyed again on Close. Each state setter ends in UpdateVisuals, which
 * picks one ElementState by priority and colours the background with the current user's selector
 * colours. Opening or closing rotates the arrow and recomputes heights from this row up through
 * every ancestor row.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Transformation;
using TransformVM = CalmeTro.ViewR.Transformation.Transform;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Transform = UnityEngine.Transform;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
	public class HierarchyViewLayer : UIInputElementUnity, ILayoutSelfController
	{
		/// <summary>
		/// Background states; UpdateVisuals chooses exactly one of these on each refresh.
		/// </summary>
		public enum ElementState
		{
			Selected,
			SelectedActive,	
			PointerOver,
			PointerOverActive,
			HasSelectedChild,
			Regular
		}
        [SerializeField]
        private Image m_arrow;
        [SerializeField]
        private Image m_activeStateImage;
        [SerializeField]
        private Sprite m_visibleSprite;
        [SerializeField]
        private Sprite m_hiddenSprite;

		[SerializeField]
		private HierarchyViewLayerText m_text;

        [SerializeField]
        private Image m_background;

		private bool m_open = true;

		/// <summary>
		/// Set while any ancestor row is hovered, pushed down recursively by SetPointerOverParent.
		/// </summary>
		private bool m_PointerIsOverParent = false;

		private HierarchyView m_hierarchyView;

        private bool m_IsSelected;
        private bool m_isActive;
        private bool m_hasSelectedChild;
        private bool m_hasSelectedParent;
        private bool m_IsVisible;
        private bool m_IsPointerOver;
        /// <summary>
        /// User taken from the HierarchyView at initialisation; SetCurrentUser copies it into
        /// CurrentUser.
        /// </summary>
        IUser m_startUser;
        IUser m_currentUser;

        private INodeViewModel m_node;

        /// <summary>
        /// Child rows created by Open, cleared on Close and used to push hover state down the tree.
        /// </summary>
        private List<HierarchyViewLayer> m_children = new List<HierarchyViewLayer>();
        private HierarchyViewLayer m_parent = null;

        public string Text
		{
			get
			{
				return m_text.Text;
			}
			set
			{
				m_text.Text = value;
			}
		}
		public HierarchyView HierarchyView
		{
			get
			{
				return m_hierarchyView;
			}
		}

		public bool IsSelected
        {
            get { return m_IsSelected; }
            set
            {
                m_IsSelected = value;
                UpdateVisuals();
            }
        }
        public bool IsActive
        {
            get=> m_isActive;
            set
            {
                m_isActive = value;
                UpdateVisuals();
            }
        }
        public bool HasSelectedChild
        {
            get { return m_hasSelectedChild; }
            set
            {
                m_hasSelectedChild = value;
                // A row that gains a selected child while it has no owning user adopts the start
                // user, so its colours can come from that user's selector.
                if (value && CurrentUser == null)
                    SetCurrentUser();
                UpdateVisuals();
            }
        }
        public bool HasSelectedParent
        {
            get { return m_hasSelectedParent; }
            set
            {
                m_hasSelectedParent = value;
                UpdateVisuals();
            }
        }
        public bool IsVisible
        {
            get { return m_IsVisible; }
            set
            {
                SetProperty(ref m_IsVisible, value);
                // For the main root, the new value is pushed to its direct children before the eye
                // sprite is swapped.
                HandleMainRootVisibility(value);
                SetVisibilitySprite(m_IsVisible);
            }
        }
        public bool IsPointerOver
        {
            get { return m_IsPointerOver; }
            set
            {
                SetProperty(ref m_IsPointerOver, value);
                // Hovering this row recolours every descendant row as pointer-over-parent.
                foreach(var child in m_children)
                    child.SetPointerOverParent(m_IsPointerOver);
                UpdateVisuals();
            }
        }
        public IUser CurrentUser
        {
            get { return m_currentUser; }
            set
            {
                SetProperty(ref m_currentUser, value);
                UpdateVisuals();
            }
        }

        public HierarchyViewLayer Parent
        {
            get
            {
                return m_parent;
            }

            set
            {
                m_parent = value;
            }
        }
        public override bool IsEnabled { get; set; }
        public INodeViewModel NodeViewModel
        {
            get { return m_node; }
            private set
            {
                // Null is ignored, keeping the previously assigned node.
                if (value != null)
                    m_node = value;
            }
        }

        public static GameObject CreateLayer(Transform parent, INodeViewModel nodeViewModel, HierarchyView hierarchyView)
        {
            // The prefab is loaded from Resources on each call. Scale is reset to one after
            // SetParent, and the new layer is closed so its children are not built yet.
            var lr_go = Object.Instantiate(Resources.Load<GameObject>("UI/HierarchyLayer"));
            lr_go.transform.SetParent(parent);
            lr_go.transform.localScale = Vector3.one;
            var hvLayer = lr_go.GetComponent<HierarchyViewLayer>();
            hvLayer.Initalize(nodeViewModel, hierarchyView);
            hvLayer.Close(true);
            return lr_go;
		}

		/// <summary>
		/// Assigns the start user to this row and, when recursiveUp is true, to each ancestor up to
		/// the root.
		/// </summary>
		public void SetCurrentUser(bool recursiveUp = false)
		{
			CurrentUser = m_startUser;
			if(recursiveUp && Parent != null)
				Parent.SetCurrentUser(true);
		}

        public void Select()
        {
            // Does nothing while no current user is set.
            m_currentUser?.Selector.Select(m_node);
        }

        public void ToogleGameObjectVisibility()
        {
            // Runs the node's toggle-visibility command through CommandManager; the row's own
            // IsVisible is not set here.
            CommandManager.ExecuteCommand(m_node.ToggleVisibiltyCommand);
        }

        private void SetVisibilitySprite(bool pIsVisible)
        {
            if (pIsVisible)
                m_activeStateImage.sprite = m_visibleSprite;
            else
                m_activeStateImage.sprite = m_hiddenSprite;
        }

        public void Open(bool recursive)
		{
			// Child rows are built from the node's transform children and parented under this
			// row's transform.
			foreach(INodeViewModel lChild in m_node.Transform.Children)
			{
				//Assign the parent
				var lChildHierarchyLayer = CreateLayer(transform, lChild, m_hierarchyView).GetComponent<HierarchyViewLayer>();
				// Tracked in m_children and linked back through Parent, so hover propagation and
				// user assignment can walk the tree in both directions.
				m_children.Add(lChildHierarchyLayer);
				lChildHierarchyLayer.Parent = this;
			}

			m_open = true;
			SetState(180, true, recursive);
			CheckChildCount();
		}

		public void Close(bool recursive)
		{
			// Starts at index 1, keeping the first child transform and destroying every later one.
			for (int i = 1; i < transform.childCount; i++)
			{
				Object.Destroy(transform.GetChild(i).gameObject);
			}

			m_children.Clear();

			m_open = false;
			SetState(270, false, recursive);
			CheckChildCount();
		}

		public void Toggle()
		{
			if (m_open)
				Close(false);
			else
				Open(false);
		}

		public void SetLayoutHorizontal()
		{

		}
		public void SetLayoutVertical()
		{
			// refresh height of this element
			RectTransform lLayerRect = transform as RectTransform;

			float lHeight = 0f;
			// An open row is as tall as all its children together; a closed one is fixed at 20.
			// For example, an open row whose three children are each 20 high becomes 60.
			if (m_open)
			{
				for (int i = 0; i < lLayerRect.childCount; i++)
				{
					lHeight += (lLayerRect.GetChild(i) as RectTransform).sizeDelta.y;
				}
			}
			else
			{
				lHeight = 20f;
			}
			// Writes only on change, so unchanged rows are not resized again.
			if(lLayerRect.sizeDelta.y != lHeight)
				lLayerRect.sizeDelta = new Vector2(lLayerRect.sizeDelta.x, lHeight);
		}
		/// <summary>
		/// Resizes this row, then each ancestor row in turn, stopping at the first parent without a
		/// HierarchyViewLayer, so opening a deep row grows every enclosing row.
		/// </summary>
		public void SetLayoutVerticalInverse()
		{
			SetLayoutVertical();
			//Recursively check for parent
			(transform as RectTransform)?.parent.GetComponent<HierarchyViewLayer>()?.SetLayoutVerticalInverse();
		}

		public void Deselect()
        {
            // Removes the node from the current user's selection; does nothing without a user.
            m_currentUser?.Selector.Remove(m_node);
        }

        private void HandleMainRootVisibility(bool visible)
        {
            if (m_node.IsMainRoot)
            {
                foreach (var child in NodeViewModel.Transform.Children)
                {
                    // Only children that are concrete NodeViewModel instances are changed; other
                    // INodeViewModel implementations are skipped.
                    if (child is NodeViewModel node)
                        node.Transform.IsVisible = visible;
                }
            }
        }

        /// <summary>
        /// The expand arrow is hidden for nodes with no children.
        /// </summary>
        private void CheckChildCount()
        {
            if (m_node.Transform.Children.Length == 0)
                m_arrow.gameObject.SetActive(false);
            else
                m_arrow.gameObject.SetActive(true);
        }


        private void SetPointerOverParent(bool pointerOver)
		{
			// Recurses through all descendants before recolouring this row.
			m_PointerIsOverParent = pointerOver;
			foreach (var child in m_children)
				child.SetPointerOverParent(pointerOver);
			UpdateVisuals();
		}

        private void UpdateVisuals()
        {
            // Priority order: active, hovered, ancestor hovered, selected or under a selected
            // parent, has a selected child, else regular. A selected row under the pointer
            // therefore shows the pointer-over-active colour.
            if (m_isActive)
                ChangeImageState(ElementState.SelectedActive);
            else if (m_IsPointerOver)
                ChangeImageState(ElementState.PointerOverActive);
            else if (m_PointerIsOverParent)
                ChangeImageState(ElementState.PointerOver);
            else if (m_IsSelected || m_hasSelectedParent)
                ChangeImageState(ElementState.Selected);
            else if (m_hasSelectedChild)
                ChangeImageState(ElementState.HasSelectedChild);
            else
                ChangeImageState(ElementState.Regular);
        }

        public void ChangeImageState(ElementState textState)
        {
            // Without a current user the colours fall back to a fresh SelectorColors;
            // HasSelectedChild and Regular use fixed grey and transparent instead.
            ISelectorColors itemPropertiesProvider = m_currentUser?.Selector.SelectorColors;
            var defaults = new SelectorColors();
            switch (textState)
            {
                case ElementState.Selected:
                    m_background.color = itemPropertiesProvider != null ? itemPropertiesProvider.SelectionColor.ToUnityColor() : defaults.SelectionColor.ToUnityColor();
                    break;
                case ElementState.SelectedActive:
                    m_background.color = itemPropertiesProvider != null ? itemPropertiesProvider.SelectionActiveColor.ToUnityColor() : defaults.SelectionActiveColor.ToUnityColor();
                    break;
                case ElementState.HasSelectedChild:
                    m_background.color = Color.gray;
                    break;
                case ElementState.PointerOver:
                    m_background.color = itemPropertiesProvider != null ? itemPropertiesProvider.HighlightColor.ToUnityColor() : defaults.HighlightColor.ToUnityColor();
                    break;
                case ElementState.PointerOverActive:
                    m_background.color = itemPropertiesProvider != null ? itemPropertiesProvider.HighlightActiveColor.ToUnityColor() : defaults.HighlightActiveColor.ToUnityColor();
                    break;
                case ElementState.Regular:
                    m_background.color = Color.clear;
                    break;
                default:
                    break;
            }
        }

        private void Initalize(INodeViewModel nodeViewModel, HierarchyView hierarchyView)
        {
            NodeViewModel = nodeViewModel;
            Text = NodeViewModel.Name;
            m_text.Initialize(this);

            // Each view-model property is bound to the same-named property here. CurrentUser and
            // IsPointerOver use TwoWay; the rest use OneTimeSource.
            var dataBinding = new DataBinding(nodeViewModel.Transform, nameof(TransformVM.IsVisible), DataBinding.BindingMode.OneTimeSource);
            SetBinding(dataBinding, nameof(IsVisible));
            dataBinding = new DataBinding(nodeViewModel, nameof(INodeViewModel.IsSelected), DataBinding.BindingMode.OneTimeSource);
            SetBinding(dataBinding, nameof(IsSelected));
            dataBinding = new DataBinding(nodeViewModel, nameof(INodeViewModel.HasSelectedParent), DataBinding.BindingMode.OneTimeSource);
            SetBinding(dataBinding, nameof(HasSelectedParent));
            dataBinding = new DataBinding(nodeViewModel, nameof(INodeViewModel.HasSelectedChild), DataBinding.BindingMode.OneTimeSource);
            SetBinding(dataBinding, nameof(HasSelectedChild));
			dataBinding = new DataBinding(nodeViewModel, nameof(INodeViewModel.CurrentUser), DataBinding.BindingMode.TwoWay);
            SetBinding(dataBinding, nameof(CurrentUser));
            dataBinding = new DataBinding(nodeViewModel, nameof(INodeViewModel.IsActive), DataBinding.BindingMode.OneTimeSource);
            SetBinding(dataBinding, nameof(IsActive));

            var appearance = NodeViewModel.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();
            // The hover binding exists only for nodes that carry an appearance component.
            if (appearance != null)
            {
                dataBinding = new DataBinding(appearance, nameof(AppearanceComponentViewModel.IsPointerOver), DataBinding.BindingMode.TwoWay);
                SetBinding(dataBinding, nameof(IsPointerOver));
            }

			m_hierarchyView = hierarchyView;
			m_startUser = hierarchyView.User;
            UpdateVisuals();
        }

        private void SetState(int arrowDegree, bool activeState, bool recursive)
        {
            // Rotates the arrow to 180 degrees when open or 270 when closed, then relays out this
            // row and its ancestors.
            m_arrow.transform.localRotation = Quaternion.Euler(0, 0, arrowDegree);
            SetLayoutVerticalInverse();
        }
    }
}
