/*
 * Shows the scene's root nodes as a list of collapsible layer rows and slides the whole panel in
 * and out. Zenject injects the user and calls Initialize, which subscribes to the scene's root
 * collection and builds the first rows. Each later change to that collection queues a full rebuild
 * on the UI dispatcher. Layout sums row heights into the content height, Escape clears the user's
 * selection, and right clicks from rows are raised again as RightClicked.
 */
using System;
using System.Collections.Specialized;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.TweenEngine.Tween;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Zenject;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
	public class HierarchyView : MonoBehaviour, ILayoutSelfController, IDataBindingTarget
	{
		[SerializeField]
		private GameObject m_Content = null;
		private DataBinding m_DataBinding = null;
		private FloatTween m_FadeTween = null;
		private RectTransform m_HierarchyView = null;
		private bool m_IsFadedOut = false;
        public UnityEvent RightClicked;

		private System.Collections.ObjectModel.ReadOnlyObservableCollection<INodeViewModel> m_SceneRoots;
		private IUIThreadDispatcher m_UIThreadDispatcher;
        [Inject]
        public ViewRUser User;

        public void SetBinding (DataBinding pDataBinding, String pTargetProperty)
		{
			m_DataBinding = pDataBinding;
			var lType = GetType();
			// Only public instance properties declared on this class itself are found; an
			// inherited or unknown name gives a null PropertyInfo to ConnectBinding.
			var lPropertyInfo = lType.GetProperty(pTargetProperty, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
			pDataBinding.ConnectBinding(this, lPropertyInfo);
			pDataBinding.UpdateTarget();
		}

		public void SetLayoutHorizontal()
		{

		}
		public void SetLayoutVertical()
		{
			RectTransform lContentRect = m_Content.transform as RectTransform;

			float lContentHeight = 0f;
			for (int i = 0; i < lContentRect.childCount; i++)
			{
				// Content height is the sum of the row heights, so rows of 20, 60 and 20 give 100.
				lContentHeight += (lContentRect.GetChild(i) as RectTransform).sizeDelta.y;
			}
			lContentRect.sizeDelta = new Vector2(lContentRect.sizeDelta.x, lContentHeight);
		}

		void Update()
		{
            if (Input.GetKeyDown(KeyCode.Escape))
                User.Selector.ClearSelection();
		}

        [Inject]
        public void Initialize (ISceneViewModel sceneViewModel, IUIThreadDispatcher uIThreadDispatcher, ApplicationType applicationType)
        {
             // On a server the view is left unwired, with no subscription, no rows and no tween
             // created.
             if (applicationType == ApplicationType.Server)
                return;

            m_HierarchyView = transform as RectTransform;
			m_UIThreadDispatcher = uIThreadDispatcher;
			m_SceneRoots = sceneViewModel.NodeViewModels;
			INotifyCollectionChanged lRootCollection = m_SceneRoots;
			lRootCollection.CollectionChanged += RootNodeVMs_CollectionChanged;
			RebuildUI();

			(m_FadeTween = new FloatTween(25f))
							.SetOnStepAction(FadeOnStep)
							.SetOnFinishAction(FadeOnStep);
		}

		private void RootNodeVMs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The rebuild is routed through the UI-thread dispatcher instead of running in the
			// event's caller.
			m_UIThreadDispatcher.Enqueue(new Action(() => RebuildUI()));
		}

		public void RebuildUI()
		{
			for (int i = 0; i < m_Content.transform.childCount; i++)
			{
				// Destroy is deferred to the end of the frame, so childCount stays stable while
				// this loop runs.
				UnityEngine.Object.Destroy(m_Content.transform.GetChild(i).gameObject);
			}

			foreach (var lNodeVM in m_SceneRoots)
			{
				HierarchyViewLayer.CreateLayer(m_Content.transform, lNodeVM, this);
			}
		}

		private void FadeOnStep(float f)
		{
			m_HierarchyView.anchoredPosition = new Vector2(f, m_HierarchyView.anchoredPosition.y);
		}

		public void FadeIn()
		{
			// Both fades interrupt any running tween and start from the current x, so toggling
			// mid-slide reverses from where the panel is. Fading in slides to x 0; fading out
			// moves the panel by its own width.
			m_FadeTween.OnInterrupt();
			m_FadeTween.DoTween(m_HierarchyView.anchoredPosition.x, 0f);
			m_IsFadedOut = false;
		}

		public void FadeOut()
		{
			m_FadeTween.OnInterrupt();
			m_FadeTween.DoTween(m_HierarchyView.anchoredPosition.x, m_HierarchyView.sizeDelta.x);
			m_IsFadedOut = true;
		}

		public void ToggleHierarchyView()
		{
			if (m_IsFadedOut)
				FadeIn();
			else
				FadeOut();
		}

		public void SetDirty()
		{
			LayoutRebuilder.MarkLayoutForRebuild(transform as RectTransform);
		}

        internal void OnRightClicked()
        {
            RightClicked?.Invoke();
        }
    }
}
