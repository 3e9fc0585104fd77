/*
 * Builds the Unity view of a scene view model: after Zenject injection it creates a NodeView tree
 * for each top-level node and AnimationClipViews for the clips, then follows both collections for
 * changes. All view creation is queued on the UI thread dispatcher, and each node view comes from
 * the builder chosen for its view model's runtime type.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.ViewModel;
using DG.Tweening;
using UnityEngine;
using Zenject;
using AnimationClip = CalmeTro.ViewR.Data.Animation.AnimationClip;

namespace CalmeTro.ViewR.Unity.View
{
    public class SceneView : MonoBehaviour
    {
        private INodeViewBuilderFactory m_NodeViewBuilderFactory;
        private ISceneViewModel m_SceneViewModel;
        private IUIThreadDispatcher m_UiThreadDispatcher;
        private List<AnimationClipView> m_AnimationClipViews;

        [Inject]
        public void Initialize(ISceneViewModel sceneViewModel, INodeViewBuilderFactory nodeViewBuilderFactory, IUIThreadDispatcher dispatcher)
        {
            m_UiThreadDispatcher = dispatcher;
            m_NodeViewBuilderFactory = nodeViewBuilderFactory;
            m_SceneViewModel = sceneViewModel;
            m_AnimationClipViews = new List<AnimationClipView>();
            BuildNodeViews(sceneViewModel.NodeViewModels);
            StartListeningOnSceneVmChanges(sceneViewModel);
            DOTween.Init(true, true, LogBehaviour.Verbose);
            BuildAnimationClipViews(sceneViewModel.AnimationClips);
        }

        private void StartListeningOnSceneVmChanges(ISceneViewModel sceneViewModel)
        {
            INotifyCollectionChanged collection = sceneViewModel.NodeViewModels;
            collection.CollectionChanged += NodeViewModel_CollectionChanged;
            INotifyCollectionChanged animations = sceneViewModel.AnimationClips;
            animations.CollectionChanged += AnimationClipsOnCollectionChanged;
        }
            
        /// <summary>
        /// Only additions build views; each NodeView destroys itself when its view model raises
        /// Disposing.
        /// </summary>
        private void NodeViewModel_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                BuildNodeViews(e.NewItems.Cast<INodeViewModel>());
            }
        }
            
        /// <summary>
        /// The sequence is enumerated only when the queued action runs; each top-level view is
        /// built without a parent and then attached under this object.
        /// </summary>
        private void BuildNodeViews(IEnumerable<INodeViewModel> nodeViewModels)
        {
            m_UiThreadDispatcher.Enqueue(() =>
           {
               foreach (var viewModel in nodeViewModels)
                {
                    var node = BuildNodeViewsRecursive(viewModel, null);
                    node.transform.SetParent(transform);
                }
           });
        }

        /// <summary>
        /// The parent view is created before its children so they can be parented under it;
        /// children that are not INodeViewModel are skipped, and UpdateChildren runs after all
        /// children exist so the child map includes them.
        /// </summary>
        private NodeView BuildNodeViewsRecursive(INodeViewModel nodeViewModel, NodeView parent)
        {
            NodeView newNodeView = m_NodeViewBuilderFactory.GetBuilderForType(nodeViewModel.GetType()).BuildNodeView(nodeViewModel, parent);
            foreach (var child in nodeViewModel.Transform.Children)
            {
                var nodeChild = child as INodeViewModel;
                if (nodeChild == null)
                    continue;
                BuildNodeViewsRecursive(nodeChild,newNodeView);
            }
            newNodeView.UpdateChildren();
            return newNodeView;
        }

        /// <summary>
        /// Remove disposes the first view whose clip matches each removed clip and skips clips that
        /// have no view; actions other than Add and Remove are ignored.
        /// </summary>
        private void AnimationClipsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    BuildAnimationClipViews(e.NewItems.Cast<AnimationClip>());
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var animationClip in e.OldItems.Cast<AnimationClip>())
                    {
                        var existingView = m_AnimationClipViews.FirstOrDefault(s => s.AnimationClip == animationClip);
                        if (existingView == null)
                            continue;
                        m_AnimationClipViews.Remove(existingView);
                        existingView.Dispose();
                    }  
                    break;
            }
        }

        /// <summary>
        /// Each clip is matched by the NodeID of its first curve, so Curves needs at least one
        /// entry. Every top-level node for which Helper.FindTransform returns non-null gets its own
        /// view, built with that node cast to NodeViewModel.
        /// </summary>
        private void BuildAnimationClipViews(IEnumerable<AnimationClip> animationClips)
        {
            m_UiThreadDispatcher.Enqueue(() =>
            {
                foreach (var animationVm in animationClips)
                {
                    foreach (var vm in m_SceneViewModel.NodeViewModels)
                    {
                        var nodeVm = Helper.FindTransform(vm, animationVm.Curves[0].NodeID);
                        if (nodeVm != null)
                            m_AnimationClipViews.Add(new AnimationClipView(animationVm, vm as NodeViewModel));
                    }
                }
            });
        }
    }
}
