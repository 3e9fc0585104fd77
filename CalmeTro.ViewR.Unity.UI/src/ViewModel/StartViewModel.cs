/*
 * Exposes UI-facing toggles and actions for the viewport, manipulator, cutplane, animations and
 * cameras. It turns them into calls on the main view model, the scene view model, the manipulator
 * presenter and the user rigs. Most Unity-side work is enqueued on UnityMainThreadDispatcher and
 * runs later on the main thread. Animation clip states, by contrast, are written directly on the
 * calling thread. The cutplane flag follows the main view model's CutplaneStatusChanged event
 * instead of being written in its setter.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class StartViewModel : ViewModelBase, IStartViewModel
    {
        private readonly ManipulatorPresenter m_Manipulator;
        private readonly SceneViewModel m_SceneViewModel;
        /// <summary>
        /// ResetCameraTransforms uses this injected dispatcher. The other methods call
        /// UnityMainThreadDispatcher.Instance() instead.
        /// </summary>
        private UnityMainThreadDispatcher m_MainThreadDispatcher;
        private FocusController m_FocusController;

        private bool m_ViewportActive;
        private bool m_ManipulatorActive;
        private bool m_CutPlaneActive;

        private IMainViewModel m_MainViewModel;
        private ViewRUsers m_Users;

        public bool ViewportActive
        {
            get => m_ViewportActive;
            set
            {
                if (m_ViewportActive == value)
                {
                    return;
                }
                m_ViewportActive = value;
                // Queues a toggle of the independent viewport only when the requested state
                // differs from the stored flag.
                UnityMainThreadDispatcher.Instance().Enqueue(() =>
                {
                    SetViewportActiveState();
                });
            }
        }

        public bool ManipulatorActive
        {
            get => m_ManipulatorActive;
            set
            {
                // Unlike the other toggles, every assignment enqueues work, even when the value is
                // unchanged. The captured value decides whether the window opens or closes.
                m_ManipulatorActive = value;
                UnityMainThreadDispatcher.Instance().Enqueue(() => { SetManipulatorActiveState(value); });
            }
        }

        public bool CutPlaneActive
        {
            get => m_CutPlaneActive;
            // The cutplane is toggled only when the value differs from the current state.
            // m_CutPlaneActive changes only through CutplaneStatusChanged.
            set
            {
                if (m_CutPlaneActive == value)
                {
                    return;
                }
                // The queued toggle passes the viewport user to the command, so the cutplane can
                // follow that user's head.
                UnityMainThreadDispatcher.Instance().Enqueue(() => { ToggleCutplaneActiveState(); });
            }
        }

        public void ResetScene()
        {
            ExecuteResetAll();
        }

        public void PlayAnimations()
        {
            ExecutePlayAll();
        }

        public void PauseAnimations()
        {
            ExecutePauseAll();
        }

        public void StopAnimations()
        {
            ExecuteStopAll();
        }

        public void ResetCamera()
        {
            ExecuteResetCamera();
        }

        public void FitViewport()
        {
            ExecuteFitViewport();
        }

        public StartViewModel(ManipulatorPresenter manipulator, SceneViewModel sceneViewModel,
            UnityMainThreadDispatcher unityMainThreadDispatcher, FocusController focusController,
            IMainViewModel mainViewModel,
            ViewRUsers viewRUsers)
        {
            m_SceneViewModel = sceneViewModel;
            m_Manipulator = manipulator;
            // This handler is subscribed here and removed in Dispose. The handler itself is empty.
            m_Manipulator.ViewClosed += m_ManipulatorViewClosed;

            m_MainThreadDispatcher = unityMainThreadDispatcher;
            // The focus controller is initialised with the scene view model before it is stored,
            // and FitViewport later relies on that setup.
            focusController.Init(sceneViewModel);
            m_FocusController = focusController;

            m_MainViewModel = mainViewModel;
            m_Users = viewRUsers;

            // The handler inverts the flag rather than reading the real state. It therefore
            // assumes the flag starts false and that the event fires once per actual toggle.
            m_MainViewModel.CutplaneStatusChanged += (sender, args) => { m_CutPlaneActive = !m_CutPlaneActive; };
        }

        public void Dispose()
        {
            m_Manipulator.ViewClosed -= m_ManipulatorViewClosed;
        }

        private void SetViewportActiveState()
        {
            // CanExecute is checked before Execute, and the result is logged either way.
            // m_ViewportActive was already updated before this was queued, and it is not reverted
            // when CanExecute returns false.
            var executeResult = m_MainViewModel.ToggleIndependentViewportCommand.CanExecute(null);
            if (executeResult)
            {
                m_MainViewModel.ToggleIndependentViewportCommand.Execute(null);
            }

            CalmeTro.Logger.SmartLog.UserInfo("Can execute switch active state Viewport: " + executeResult);
        }

        private void SetManipulatorActiveState(bool state)
        {
            if (state)
            {
                m_Manipulator.OpenManipulatorWindow();
            }
            else
            {
                m_Manipulator.CloseView();
            }
        }

        private void ExecuteResetAll()
        {
            // The scene reset and the undo-history clear are queued. The clips, however, are set
            // to Stopped at once, so they stop before the queued reset runs.
            UnityMainThreadDispatcher.Instance().Enqueue(() =>
            {
                m_SceneViewModel.ResetScene();
                CommandManager.ClearUndoHistory();
            });

            foreach (AnimationClip animation in m_SceneViewModel.AnimationClips)
            {
                animation.State = AnimationClipState.Stopped;
            }
        }

        private void ExecutePlayAll()
        {
            // This sets the same state on every clip in AnimationClips; an empty collection
            // changes nothing. Pause and Stop follow the same pattern.
            foreach (AnimationClip animation in m_SceneViewModel.AnimationClips)
            {
                animation.State = AnimationClipState.Playing;
            }
        }

        private void ExecutePauseAll()
        {
            foreach (AnimationClip animation in m_SceneViewModel.AnimationClips)
            {
                animation.State = AnimationClipState.Paused;
            }
        }

        private void ExecuteStopAll()
        {
            foreach (AnimationClip animation in m_SceneViewModel.AnimationClips)
            {
                animation.State = AnimationClipState.Stopped;
            }
        }

        private void ExecuteResetCamera()
        {
            ResetCameraTransforms();
        }

        private void ResetCameraTransforms()
        {
            // All three user rigs are reset in one queued action, so the HMD, powerwall and
            // viewport users must all be non-null when it runs.
            m_MainThreadDispatcher.Enqueue(() => 
            {
                m_Users.HmdUser.ResetTransform();
                m_Users.PowerwallUser.ResetTransform();
                m_Users.ViewPortUser.ResetTransform();
            });
        }

        private void ExecuteFitViewport()
        {
            UnityMainThreadDispatcher.Instance().Enqueue(() =>
            {
                m_FocusController.FitViewport(m_Users.ViewPortUser);
            });
        }

        private void m_ManipulatorViewClosed()
        {
        }

        private void ToggleCutplaneActiveState()
        {
            // The viewport user is passed as the parameter. If it is a MonoBehaviour under a
            // ViewRUser, ToggleCutplaneExecute positions the cutplane at that user's head.
            var executeResult = m_MainViewModel.ToggleCutplaneCommand.CanExecute(m_Users.ViewPortUser);
            if (executeResult)
            {
                m_MainViewModel.ToggleCutplaneCommand.Execute(m_Users.ViewPortUser);
            }

            CalmeTro.Logger.SmartLog.UserInfo("Can execute switch active state Cutplane: " + executeResult);
        }
    }
}
