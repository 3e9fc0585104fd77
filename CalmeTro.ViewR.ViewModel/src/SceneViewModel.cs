/*
 * Mirrors the application's active scene as node view model trees and a list of animation clips,
 * both exposed read-only for binding. On construction and on each ActiveSceneChanged it moves its
 * collection listeners to the new scene, disposes the old view models, builds a tree for each
 * top-level node through the builder factory and copies the clips. Afterwards the scene's Nodes
 * and AnimationClips change notifications add or remove entries incrementally. Only top-level
 * nodes go into NodeViewModels; descendants are reached through each Transform's children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Transformation;

namespace CalmeTro.ViewR.ViewModel
{
    public class SceneViewModel : ViewModelBase, ISceneViewModel, INotifyPropertyChanged
    {
        private readonly IApplication m_Application;

        private IScene m_ActiveScene;

        private readonly ObservableCollection<INodeViewModel> m_NodeViewModels;

        private readonly INodeViewModelBuilderFactory m_NodeViewModelBuilderFactory;

        private readonly ObservableCollection<AnimationClip> m_AnimationClips;


        public ReadOnlyObservableCollection<INodeViewModel> NodeViewModels { get; private set; }

        public ReadOnlyObservableCollection<AnimationClip> AnimationClips { get; private set; }

        

        public SceneViewModel(IApplication application, INodeViewModelBuilderFactory nodeViewModelBuilderFactory)
        {
            m_Application = application;
            
            m_NodeViewModelBuilderFactory = nodeViewModelBuilderFactory;
            
            m_NodeViewModels = new ObservableCollection<INodeViewModel>();
            // The read-only wrapper reflects later changes to the inner collection, so it is
            // created once here and never replaced.
            NodeViewModels = new ReadOnlyObservableCollection<INodeViewModel>(m_NodeViewModels);
            m_AnimationClips = new ObservableCollection<AnimationClip>();
            AnimationClips = new ReadOnlyObservableCollection<AnimationClip>(m_AnimationClips);

            m_Application.ActiveSceneChanged += Application_ActiveSceneChanged;

            // View models and clips are built for the scene that is already active, and rebuilt
            // on each ActiveSceneChanged.
            Application_ActiveSceneChanged(this, EventArgs.Empty);
        }

        public void ResetScene()
        {
            // Walks every tree depth first, resetting each transform before its children.
            foreach ( var node in m_NodeViewModels )
            {
                ResetRecursive( node );
            }
        }

        private static void ResetRecursive(ITransformable nodeVM)
        {
            nodeVM.Transform.ResetTransformation();
            foreach ( var child in nodeVM.Transform.Children )
            {
                ResetRecursive( child );
            }
        }

        private void Application_ActiveSceneChanged(object sender, EventArgs e)
        {
            // Must run first: it moves the Nodes and AnimationClips handlers from the old scene to
            // the new one before anything is rebuilt.
            ChangeActiveSceneToNewScene();
            
            //We dispose all child transforms to prevent
            //old unwanted behaviour from old ViewModels
            //brought up by unwanted events
            foreach ( var node in m_NodeViewModels )
            {
                node.Dispose();
            }
            
            // Clearing after the loop keeps the collection unchanged while it is being enumerated
            // above.
            m_NodeViewModels.Clear();
            // m_ActiveScene is dereferenced here, so GetActiveScene must not return null.
            BuildNodeViewModels( m_ActiveScene.Nodes );
            
            m_AnimationClips.Clear();
            // Copied into a list first, then added one by one, so each clip raises its own
            // collection change.
            m_ActiveScene.AnimationClips.ToList().ForEach( x => m_AnimationClips.Add( x ) );
        }
        
        #region Helpers

        private void ChangeActiveSceneToNewScene()
        {   
            //First Deregister event handlers
            StopListenToSceneChanges();
            
            //Set active scene to the new scene
            m_ActiveScene = m_Application.GetActiveScene();
            
            //Finally register the events of the new scene
            StartListenToSceneChanges();
        }

        private void StartListenToSceneChanges() 
        {
            INotifyCollectionChanged nodes = m_ActiveScene.Nodes;
            nodes.CollectionChanged += Nodes_CollectionChanged;
            
            INotifyCollectionChanged animationClips = m_ActiveScene.AnimationClips;
            animationClips.CollectionChanged += ClipsOnCollectionChanged;
        }

        private void StopListenToSceneChanges()
        {
            // Null only during the first call from the constructor, before any scene has been
            // assigned.
            if ( m_ActiveScene != null )
            {
                INotifyCollectionChanged nodes = m_ActiveScene.Nodes;
                nodes.CollectionChanged -= Nodes_CollectionChanged;
            
                INotifyCollectionChanged animationClips = m_ActiveScene.AnimationClips;
                animationClips.CollectionChanged -= ClipsOnCollectionChanged;
            }
        }
        
        private void RemoveViewModels(IEnumerable<INode> nodes)
        {
            foreach (var node in nodes)
            {
                //first find the corresponding node viewmodel in the collection
                var nodeVM = m_NodeViewModels.FirstOrDefault( s => s.Node == node );
                if ( nodeVM != null)
                {
                    //very important to unregister the events
                    m_NodeViewModels.Remove( nodeVM );
                    // Dispose also disposes the child view models and raises Disposing on each,
                    // which drops them from the locator.
                    nodeVM.Dispose();
                }
            }
        }

        private void BuildNodeViewModels(IEnumerable<INode> nodes) 
        {
            if (m_NodeViewModelBuilderFactory == null)
            {
                throw new NodeViewModelBuilderNotAvailableException("NodeViewModelBuilderFactory is null");
            }

            foreach (var node in nodes)
            {
                // The builder is chosen per node from its meta information, so nodes in one tree
                // may use different builders.
                var nodeViewModel = m_NodeViewModelBuilderFactory.GetBuilderForType(node).Build( node );
                BuildNodeViewModelsRecursive(node, nodeViewModel); 
                m_NodeViewModels.Add( nodeViewModel );
            }
        }

        private void BuildNodeViewModelsRecursive( INode parent, INodeViewModel parentViewModel )
        {
            // Children are copied to a list before iterating, and each child subtree is completed
            // before it is attached to its parent.
            parent.Children.ToList().ForEach(childNode =>
            {
                var childViewModel = m_NodeViewModelBuilderFactory.GetBuilderForType( childNode ).Build(childNode);
                BuildNodeViewModelsRecursive(childNode, childViewModel);
                // This return exits only the current lambda call, acting like continue: with no
                // parent view model the child is built but not attached.
                if (parentViewModel == null) 
                    return;
                // Sets both directions of the link: the child's parent and the parent's child
                // list.
                childViewModel.Transform.Parent = parentViewModel;
                parentViewModel.Transform.AddChild(childViewModel);
            });
        }
        #endregion

        #region Events
        private void Nodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are handled; Replace, Move and Reset leave the view models
            // unchanged.
            if (e.Action == NotifyCollectionChangedAction.Add)
                this.BuildNodeViewModels(e.NewItems.Cast<INode>());

            else if (e.Action == NotifyCollectionChangedAction.Remove)
                this.RemoveViewModels(e.OldItems.Cast<INode>());
        }
        
        private void ClipsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch ( e.Action )
            {
                case NotifyCollectionChangedAction.Add:
                    e.NewItems.Cast<AnimationClip>().ToList().ForEach( s => { m_AnimationClips.Add(s); });       
                    break;
                case NotifyCollectionChangedAction.Remove:
                {
                    var items = e.OldItems.Cast<AnimationClip>().ToList();
                    items.ForEach(
                        s =>
                        {
                            // Removes one matching clip per removed item; clips not in the mirror
                            // are skipped.
                            if ( m_AnimationClips.Contains( s ) )
                                m_AnimationClips.Remove( s );
                        });       
                }
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
