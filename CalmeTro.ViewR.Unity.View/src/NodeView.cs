/*
 * Presents one scene-graph node view model as a Unity GameObject. Init binds the view model's
 * transform, selection, user, active and selectable values to properties whose setters write the
 * Unity transform or refresh the appearance. Component views are built through the supplied
 * factory and kept in m_Components, which follows the view model's component list as it changes.
 * m_ChildItems mirrors the child GameObjects that carry a NodeView, and user and parent-selection
 * state are pushed down the subtree along it. When the view model disposes, its events are
 * unhooked and the GameObject is destroyed on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Transform = UnityEngine.Transform;

namespace CalmeTro.ViewR.Unity.View
{
    public class NodeView : UIInputElementUnity, IVRPointerClickHandler, INodeView
    {
        public delegate void ScaleCorrectionChangeEventHandler();

        private bool m_isActive;
        private bool m_IsEnabled;
        private Vector3 m_ScaleCorrection = Vector3.one;
        private NodeView m_Parent;
        private bool m_IsVisibleInHierarchy = true;
        private CalmeTro.ViewR.Data.Geometry.Vector3 m_Scale;
        private CalmeTro.ViewR.Data.Geometry.Vector3 m_localPosition;
        private CalmeTro.ViewR.Data.Geometry.Quaternion m_localRotation;
        private bool m_IsSelected;
        private IUser m_currentUser;
        protected bool m_ParentIsSelected = false;

        internal IComponentViewFactory m_ComponentViewFactory;
        /// <summary>
        /// Maps each component view model to the view the factory built for it;
        /// InstantiateComponents adds entries, RemoveComponents disposes and removes them.
        /// </summary>
        internal Dictionary<IComponentViewModel, IComponentView> m_Components = new Dictionary<IComponentViewModel, IComponentView>();

        /// <summary>
        /// Keyed by child view model and rebuilt wholesale from the Unity child transforms, so it
        /// only holds children already parented under this GameObject.
        /// </summary>
        protected readonly Dictionary<INodeViewModel, NodeView> m_ChildItems =
            new Dictionary<INodeViewModel, NodeView>();
        protected readonly COSConverter m_COSConverter = new COSConverter();
        public event ScaleCorrectionChangeEventHandler OnScaleCorrectionChange;

        public Dictionary<IComponentViewModel, IComponentView> Components
        {
            get { return m_Components; }
        }

        public INodeViewModel NodeViewModel { get; private set; }

        public bool IsActive { get => m_isActive; set { m_isActive = value; UpdateVisuals(); } }

        /// <summary>
        /// Pushes the user to every child known at the time of setting, and each child pushes it on
        /// to its own, before this node refreshes its appearance.
        /// </summary>
        public IUser CurrentUser { get => m_currentUser; set { m_currentUser = value; foreach (var child in m_ChildItems.Values) child.CurrentUser = value; UpdateVisuals();
} }



        public override bool IsEnabled { get => m_IsEnabled; set => SetProperty(ref m_IsEnabled, value); }

        public NodeView Parent
        {
            get { return m_Parent; }
        }

        public bool IsVisibleInHierarchy
        {
            get => m_IsVisibleInHierarchy; set
            {
                // Skipping an unchanged value avoids a redundant appearance refresh.
                if (m_IsVisibleInHierarchy == value) return;
                SetProperty(ref m_IsVisibleInHierarchy, value);
                UpdateVisuals();
            }
        }

        public Vector3 ScaleCorrection
        {
            get => m_ScaleCorrection;
            // Assigning here raises OnScaleCorrectionChange, while CalculateScaleCorrection writes
            // the field directly and raises nothing.
            protected set
            {
                m_ScaleCorrection = value;
                OnScaleCorrectionChange?.Invoke();
            }
        }

        public CalmeTro.ViewR.Data.Geometry.Vector3 LocalScale
        {
            get => m_Scale;
            protected set
            {
                // The Unity transform receives the value after TransformPointToLHS, while the
                // unconverted value is stored for the getter and change notification.
                gameObject.transform.localScale = m_COSConverter.TransformPointToLHS(value);
                SetProperty(ref m_Scale, value);
            }

        }

        public CalmeTro.ViewR.Data.Geometry.Vector3 LocalPosition
        {
            get => m_localPosition;
            protected set
            {
                gameObject.transform.localPosition = m_COSConverter.TransformPointToLHS(value);
                SetProperty(ref m_localPosition, value);
            }
        }

        public CalmeTro.ViewR.Data.Geometry.Quaternion LocalRotation
        {
            get => m_localRotation;
            protected set
            {
                gameObject.transform.localRotation = m_COSConverter.TransformQuaternionToLHS(value);
                SetProperty(ref m_localRotation, value);
            }
        }

        public bool HasChildren { get => m_ChildItems.Count>0; }

        public MeshRenderer MeshRenderer => GetComponent<MeshRenderer>();

        public bool IsSelected { get => m_IsSelected; set { if (value) OnSelect(); else OnDeselect(); SetProperty( ref m_IsSelected, false);
// reset for changed event firing
                foreach (var child in m_ChildItems.Values) child.SetParentIsSelected(value);
                UpdateVisuals();
            } }

        public bool IsSelectable { get; set; }
        
        public bool ParentIsSelected { get => m_ParentIsSelected; }

		/// <summary>
		/// Must run once after the component is added; the transform values bind one-way, so later
		/// view-model changes reach the Unity transform through the property setters.
		/// </summary>
		public void Init(INodeViewModel nodeVM , NodeView pParent , IComponentViewFactory componentViewFactory)
        {
            NodeViewModel = nodeVM;

            SetBinding(new DataBinding(nodeVM.Transform, nameof(nodeVM.Transform.LocalScale), DataBinding.BindingMode.OneWay), nameof(LocalScale));
            SetBinding(new DataBinding(nodeVM.Transform, nameof(nodeVM.Transform.LocalPosition), DataBinding.BindingMode.OneWay), nameof(LocalPosition));
            SetBinding(new DataBinding(nodeVM.Transform, nameof(nodeVM.Transform.LocalRotation), DataBinding.BindingMode.OneWay), nameof(LocalRotation));
            SetBinding(new DataBinding(nodeVM.Transform, nameof(nodeVM.Transform.IsVisibleInHierarchy), DataBinding.BindingMode.OneWay), nameof(IsVisibleInHierarchy));
            SetBinding(new DataBinding(nodeVM, nameof(nodeVM.IsSelected)), nameof(IsSelected));
            SetBinding(new DataBinding(nodeVM, nameof(nodeVM.CurrentUser)), nameof(CurrentUser));
            SetBinding(new DataBinding(nodeVM, nameof(nodeVM.IsActive), DataBinding.BindingMode.OneWay), nameof(IsActive));
            SetBinding(new DataBinding(nodeVM, nameof(nodeVM.IsSelectable), DataBinding.BindingMode.OneWay), nameof(IsSelectable));

            m_Parent = pParent;

            gameObject.name = nodeVM.ID;
            // These three subscriptions are removed again in NodeVM_Disposing.
            nodeVM.ComponentContainer.ComponentsChanged += Components_ListChanged;
            nodeVM.Transform.CollectionChanged += ChildrenChangedEventHandler;
            nodeVM.Disposing += NodeVM_Disposing;
            ScaleCorrection = new Vector3(1, 1, 1);
            // The factory has to be stored before InstantiateComponents, which creates every
            // component view through it.
            m_ComponentViewFactory = componentViewFactory;
            InstantiateComponents(nodeVM.ComponentContainer.Components);
        }

        /// <summary>
        /// Moves the parent's scale correction into this node's local position and reduces the
        /// local scale to signs, writing both to the view model and to the Unity transform. Each
        /// position axis is multiplied by the absolute parent correction: a parent correction of
        /// (2,-3,1) turns local position (1,1,1) into (2,3,1).
        /// </summary>
        public void UpdateScaleCorrection()
        {
            Vector3 newLocalPositionCorrected = gameObject.transform.localPosition;
            if (m_Parent != null)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (m_Parent.ScaleCorrection[i] < 0)
                        newLocalPositionCorrected[i] = newLocalPositionCorrected[i] * -m_Parent.ScaleCorrection[i];
                    else
                        newLocalPositionCorrected[i] = newLocalPositionCorrected[i] * m_Parent.ScaleCorrection[i];
                }
            }
            
            Vector3 newLocalScaleCorrected = m_COSConverter.TransformPointToLHS(NodeViewModel.Transform.LocalScale);
            // Keeps only the sign of each axis, so (-4,0.5,2) becomes (-1,1,1); a zero axis counts
            // as positive and becomes 1.
            for (var i = 0; i < 3; i++)
            {
                newLocalScaleCorrected[i] = newLocalScaleCorrected[i] < 0 ? -1 : 1;
            }
            NodeViewModel.Transform.LocalScale = m_COSConverter.TransformPointToRHS(newLocalScaleCorrected);
            NodeViewModel.Transform.LocalPosition = m_COSConverter.TransformPointToRHS(newLocalPositionCorrected);
            var transform = gameObject.transform;
            transform.localScale = newLocalScaleCorrected;
            transform.localPosition = newLocalPositionCorrected;
        }

        /// <summary>
        /// Turns the difference between the Unity transform and the last bound values into a
        /// relative move: a bound position (1,0,0) with the transform at (3,0,0) gives the offset
        /// (2,0,0). The rotation delta is inverse(old) * new, so applying it after the old rotation
        /// yields the new one.
        /// </summary>
        public void ApplyTransform()
        {
            CalmeTro.ViewR.Data.Geometry.Vector3 viewRLocalPosition = gameObject.transform.localPosition.ToViewRVector3();
            CalmeTro.ViewR.Data.Geometry.Quaternion viewRLocalRotation = gameObject.transform.localRotation.ToViewRQuaternion();

            CalmeTro.ViewR.Data.Geometry.Vector3 newLocalPosition = viewRLocalPosition - m_localPosition;
            CalmeTro.ViewR.Data.Geometry.Quaternion newLocalRotation = m_localRotation.Inverse() * viewRLocalRotation;

            CommandManager.ExecuteCommand(NodeViewModel.Transform.MoveAndRotateItemCommand, new object[] { newLocalPosition, newLocalRotation });
        }

        /// <summary>
        /// Depth-first search through the children registered in m_ChildItems; a node does not
        /// count as its own child.
        /// </summary>
        public bool IsChild(NodeView pItem)
        {
            if (m_ChildItems.ContainsValue(pItem))
            {
                return true;
            }

            foreach (var child in m_ChildItems.Values)
            {
                if (child.IsChild(pItem))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Clicks on non-selectable nodes are ignored; selection goes through the sender's selector
        /// and receives the view model, not this view.
        /// </summary>
        public void OnClick(VRPointerEventData e)
        {
            if (IsSelectable)
                e.Sender.Selector.Select(NodeViewModel);
        }

        public void UpdateChildren()
        {
            ChildrenChangedEventHandler(this, null);
        }

        /// <summary>
        /// Unhooks the view-model events subscribed in Init, then queues destruction on the Unity
        /// main thread.
        /// </summary>
        protected virtual void NodeVM_Disposing(object sender, EventArgs e)
        {
            NodeViewModel.Disposing -= NodeVM_Disposing;
            NodeViewModel.ComponentContainer.ComponentsChanged -= Components_ListChanged;
            NodeViewModel.Transform.CollectionChanged -= ChildrenChangedEventHandler;
            UnityMainThreadDispatcher.Instance().Enqueue(() =>
            {
                // Detaching first removes the object from its parent's children at once, so a
                // parent rebuilding m_ChildItems from its transform no longer finds it while
                // Destroy is still pending.
                transform.parent = null;
                Destroy(gameObject);
            });
        }

        protected virtual void RemoveChildren(IEnumerable<NodeViewModel> nodeVMs)
        {
            foreach (var nodeVM in nodeVMs)
            {
                if (m_ChildItems.ContainsKey(nodeVM))
                {
                    m_ChildItems.Remove(nodeVM);
                }
            }
        }

        /// <summary>
        /// Add builds one view, Remove disposes one, Clear disposes every tracked one, and Replace
        /// changes nothing.
        /// </summary>
        protected virtual void Components_ListChanged(object sender, ObservableListEventArgs<IComponentViewModel> e)
        {
            switch (e.Action)
            {
                case ObservableListAction.Add:
                    InstantiateComponents(new List<IComponentViewModel>() { e.Element });
                    break;
                case ObservableListAction.Replace:
                    break;
                case ObservableListAction.Remove:
                    RemoveComponents(new List<IComponentViewModel>() { e.Element });
                    break;
                case ObservableListAction.Clear:
                    // The keys are copied first because RemoveComponents removes entries from this
                    // same dictionary while looping.
                    RemoveComponents(m_Components.Keys.ToList());
                    break;
            }
        }

        /// <summary>
        /// The AppearanceComponentViewModel is held back so its view is created after all others;
        /// only the last one in the list is remembered, so an earlier one gets no view.
        /// Dictionary.Add throws if a model already has a view.
        /// </summary>
        internal virtual void InstantiateComponents(IEnumerable<IComponentViewModel> pComponentViewModels)
        {
            var componentViewModels = pComponentViewModels.ToList();
            int? tempIndex = null;
            for (int i = 0; i < componentViewModels.Count; i++)
            {
                var component = componentViewModels[i];
                if (component is AppearanceComponentViewModel)
                {
                    tempIndex = i;
                    continue;
                }

                m_Components.Add(component, m_ComponentViewFactory.Create(component, new ComponentViewBuilderArgs() { NodeView = this }));
            }

            if (tempIndex!=null)
                m_Components.Add(componentViewModels[tempIndex.Value],
                    m_ComponentViewFactory.Create(componentViewModels[tempIndex.Value],
                        new ComponentViewBuilderArgs() { NodeView = this }));
        }

        /// <summary>
        /// Untracked models are skipped; a tracked view is disposed before its entry is removed.
        /// </summary>
        protected virtual void RemoveComponents(IEnumerable<IComponentViewModel> pComponentViewModels)
        {
            foreach (var component in pComponentViewModels)
            {
                if(!m_Components.ContainsKey(component))
                    continue;
                m_Components[component]?.Dispose();
                m_Components.Remove(component);
            }
        }

        /// <summary>
        /// Each axis of the local scale is made positive and then multiplied by the parent's
        /// correction: local scale (-2,1,3) under a parent correction of (2,2,2) gives (4,2,6).
        /// OnScaleCorrectionChange is not raised.
        /// </summary>
        protected virtual void CalculateScaleCorrection()
        {
            m_ScaleCorrection = new Vector3();
            m_ScaleCorrection = m_ScaleCorrection.FromViewRVector3(NodeViewModel.Transform.LocalScale);
            for (var i = 0; i < 3; i++)
            {
                if (m_ScaleCorrection[i] < 0)
                    m_ScaleCorrection[i] = -m_ScaleCorrection[i];
                else
                    m_ScaleCorrection[i] = m_ScaleCorrection[i];
            }

            if (m_Parent != null)
            {
                m_ScaleCorrection = Vector3.Scale(m_ScaleCorrection, m_Parent.ScaleCorrection);
            }
        }

        /// <summary>
        /// Without an AppearanceComponentView on the same GameObject this does nothing.
        /// </summary>
        protected virtual void UpdateVisuals()
        {
            AppearanceComponentView compView = GetComponent<AppearanceComponentView>();
            if (compView != null)
                compView.UpdateVisualState();
        }

        /// <summary>
        /// Recurses through the whole subtree, each node storing the flag and refreshing its own
        /// appearance.
        /// </summary>
        protected virtual void SetParentIsSelected(bool isSelected)
        {
            m_ParentIsSelected = isSelected;
            foreach (var child in m_ChildItems.Values)
            {
                child.SetParentIsSelected(isSelected);
            }
            UpdateVisuals();
        }
        protected virtual void OnDeselect()
        {
            foreach (var child in m_ChildItems.Values)
                child.SetParentIsSelected(m_IsSelected);
        }
        protected virtual void OnSelect()
        {
            foreach (var child in m_ChildItems.Values)
                child.SetParentIsSelected(m_IsSelected);
        }
        /// <summary>
        /// Rebuilds the child map from the direct Unity child transforms and skips those without a
        /// NodeView; two children sharing a view model would make Add throw.
        /// </summary>
        protected void ChildrenChangedEventHandler(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            m_ChildItems.Clear();
            foreach (Transform child in transform)
            {
                var nodeView = child.GetComponent<NodeView>();
                if (nodeView != null)
                    m_ChildItems.Add(nodeView.NodeViewModel, nodeView);
            }
        }
    }
}
