/*
 * Represents one scene node for the UI and keeps it in step with the underlying INode. The
 * constructor creates a Transform whose local position, rotation and scale changes are written
 * back to the node, records initial values, builds the component and meta-information containers,
 * adds runtime components and finally copies the node's state. Selection travels through the
 * transform hierarchy: selecting a node marks its ancestors as having a selected child and its
 * descendants as having a selected parent. Dispose tears down children first and then raises
 * Disposing so listeners can drop the instance.
 */
using System;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel.Components;
using ICommand = CalmeTro.ViewR.Common.UI.Command.ICommand;

namespace CalmeTro.ViewR.ViewModel
{
    public class NodeViewModel : ViewModelBase, INodeViewModel, IComponentComposition
    {
        private IUser m_CurrentUser = null;

        private readonly IComponentViewModelFactory m_ComponentViewModelFactory;

        private bool m_IsSelected = false;
        private bool m_HasSelectedParent = false;
        private bool m_IsMainRoot = false;
        private bool m_IsSelectable;
        private bool m_HasSelectedChild;
        private bool m_IsActive;

        private readonly MetaInformationContainer m_MetaInformationContainer;
        private ComponentContainer m_ComponentContainer;

        public event EventHandler Disposing;

        public INode Node { get; }

        public Transformation.Transform Transform { get; private set; }
        public IComponentContainer ComponentContainer { get; private set; }

        /// <summary>
        /// Returns the transform parent only when it implements ISelectable; a root node or a
        /// non-selectable parent yields null.
        /// </summary>
        public ISelectable SelectableParent
        {
            get
            {
                ISelectable selectableParent;
                
                if (  Transform.Parent != null 
                   && ( selectableParent = Transform.Parent as ISelectable ) != null )
                    return selectableParent;
                
                return null;
            }
        }

        public IUser CurrentUser
        {
            get => m_CurrentUser;
            set 
            { 
                SetProperty(ref m_CurrentUser, value);
            }
        }

        public bool IsSelectable
        {
            get 
            { 
                return m_IsSelectable;               
            }
            set 
            {
                SetProperty(ref m_IsSelectable, value);
                // Writes the value through to the node so the data layer holds the same selectable
                // flag.
                Node.IsSelectable = value;
            } 
        }

        public bool IsSelected 
        { 
            get => m_IsSelected;
            set 
            { 
                // The parent is told through HasSelectedChild, which climbs further up, and each
                // direct child through HasSelectedParent, which recurses down; deselecting passes
                // false along the same paths.
                SetProperty(ref m_IsSelected, value);

                if (Transform.Parent != null &&  (Transform.Parent as INodeViewModel) != null)
                    ((INodeViewModel)Transform.Parent).HasSelectedChild = value;

                foreach (var child in Transform.Children)
                {
                    if (child is INodeViewModel)
                        ((INodeViewModel)child).HasSelectedParent = value;
                }
            }
        }

        public bool HasSelectedParent
        {
            get => m_HasSelectedParent;
            set
            {
                // Recurses through every descendant that is an INodeViewModel, so setting this on
                // one node updates its whole subtree.
                SetProperty(ref m_HasSelectedParent, value);

                foreach (var child in Transform.Children)
                {
                    if (child is INodeViewModel)
                        ((INodeViewModel) child).HasSelectedParent = value;
                }
            }
        }

        public bool HasSelectedChild
        {
            get => m_HasSelectedChild;
            set
            {
                // Propagates up to the root: each ancestor that is an INodeViewModel receives the
                // same value.
                SetProperty(ref m_HasSelectedChild, value);
                if( Transform.Parent != null && (Transform.Parent as INodeViewModel) != null)
                    ((INodeViewModel)Transform.Parent).HasSelectedChild = value;
            }
        }

        public bool IsMainRoot
        {
            get => m_IsMainRoot;
            set => m_IsMainRoot = value;
        }

        public bool IsActive
        {
            get => m_IsActive;
            set => SetProperty(ref m_IsActive, value);
        }

        public string Name { get; set; }

        public IMetaInformationContainer MetaInformation => m_MetaInformationContainer;

        public ICommand ToggleVisibiltyCommand { get; private set; }
        public ICommand UndoCommand { get; private set; }

        public string ID { get; private set; }

        public NodeViewModel(INode node, IComponentViewModelFactory componentViewModelFactory)
        {
            m_ComponentViewModelFactory = componentViewModelFactory;
            Node = node;
            // The same handler serves as execute and undo, since flipping IsVisible twice restores
            // the original visibility.
            ToggleVisibiltyCommand = new RelayUndoCommand(ToggleVisibilityExecute, ToggleVisibilityExecute);
            UndoCommand = new RelayCommand(UndoCommandExecute, UndoCommandCanExecute);

            Transform = new Transformation.Transform(this);
            // These handlers are attached before UpdateFromNode assigns the transform values at
            // the end of the constructor, so any change events those assignments raise are
            // forwarded to the node.
            Transform.LocalPositionChanged += (s, v) => { Node.LocalPosition = v; };
            Transform.LocalRotationChanged += (s, q) => { Node.LocalRotation = q; };
            Transform.LocalScaleChanged += (s, v) => { Node.LocalScale = v; };

            // Refreshes cached meta information when the node is re-parented; the handler reads
            // m_MetaInformationContainer, which is assigned later in this constructor.
            Transform.ParentChanged += (s, v) => { m_MetaInformationContainer.RefreshCache(); };

            // Records the node's starting transform separately from the live local values that
            // UpdateFromNode sets.
            Transform.InitPosition = node.LocalPosition;
            Transform.InitRotation = node.LocalRotation;
            Transform.InitScale = node.LocalScale;

            // Visibility in the hierarchy drives each component's IsEnabled, skipping null
            // entries.
            Transform.VisibilityInHierarchyChanged += (object sender, bool b) => { ChangeComponentsVisibilityState(b); };

            // Must exist before InitializeComponents runs, since that method adds to it.
            ComponentContainer = new ComponentContainer(node, this, componentViewModelFactory);

            m_MetaInformationContainer = new MetaInformationContainer(this);

            InitializeComponents(node);
            UpdateFromNode(node);
        }

        private void ChangeComponentsVisibilityState( bool state )
        {
            foreach (var component in ComponentContainer.Components)
            {
                if (component != null)
                {
                    component.IsEnabled = state;
                }
            }
        }

        public void OnSelect(SelectionEventArgs e)
        {
            // The user is set before IsSelected changes, so anything reacting to the selection
            // change can already read who made it.
            CurrentUser = e.User;
            IsSelected = true;
        }

        public void OnDeselect(SelectionEventArgs e)
        {
            CurrentUser = e.User;
            IsSelected = false;
        }

        public void Dispose()
        {
            // Disposes descendants depth first before clearing the child list; each child must be
            // an INodeViewModel, as the direct cast throws an InvalidCastException otherwise.
            foreach (var child in Transform.Children)
            {
                ((INodeViewModel) child).Dispose();
            }

            Transform.ClearChildren();
            // Raised last, so listeners such as NodeViewModelLocator drop this instance only after
            // its subtree has been disposed.
            OnDisposing();
        }

        private void InitializeComponents(INode node) 
        {
            // Each node view model gets these two runtime components regardless of what the node
            // contains.
            ComponentContainer.AddRuntimeComponent(new AppearanceComponentViewModel());
            ComponentContainer.AddRuntimeComponent(new DragComponentViewModel());
        }

        private void UpdateFromNode(INode node)
        {
            Transform.LocalPosition = node.LocalPosition;
            Transform.LocalRotation = node.LocalRotation;
            Transform.LocalScale = node.LocalScale;
            Name = node.Name;
            ID = node.ID;
            // Goes through the IsSelectable setter, which writes the same value back to the node.
            IsSelectable = node.IsSelectable;
        }

         private void UndoCommandExecute(object parameter)
        {
            CommandManager.UndoCommandForObject(this);
        }

        private bool UndoCommandCanExecute(object parameter)
        {
            return CommandManager.CanUndoCommandForObject(this);
        }

        private void ToggleVisibilityExecute(object pParameter)
        {
            Transform.IsVisible = !Transform.IsVisible;
        }

        private void SetSelectionOfChildren(bool pIsSelected)
        {
            foreach (var child in Transform.Children)
            {
                // Sets IsSelected on direct NodeViewModel children only; each one then propagates
                // further through its own setter.
                if (child is NodeViewModel)
                    ((NodeViewModel)child).IsSelected = pIsSelected;
            }
        }

        private void OnDisposing()
        {
            // Passes null instead of EventArgs, so handlers must not rely on the argument.
            Disposing?.Invoke(this, null);
        }
    }
}
