/*
 * Abstract base that tracks an animation's play state for component view models. The three public
 * methods assign AnimationState, whose private setter passes the value through SetProperty and
 * then invokes the OnAnimationStateChanged callback that derived classes may assign. The callback
 * fires on every assignment, even when the state does not change.
 */
using System;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.ViewModel;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public abstract class AnimationPMBase : ViewModelBase, IComponentViewModel
    {
        
        private bool m_IsEnabled;
        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }
        protected AnimationState _animationState;
        public AnimationState AnimationState
        {
            get {return _animationState;}
            private set {
                SetProperty(ref _animationState, value);
                OnAnimationStateChanged?.Invoke();
            }
        }

        protected Action OnAnimationStateChanged;
        public void PauseAnimation()
        {
            // Pausing is allowed only from Playing, so a Stopped animation stays Stopped rather
            // than becoming Paused.
            if (AnimationState == AnimationState.Playing)
            {
                AnimationState = AnimationState.Paused;
            }

        }

        public void StopAnimation()
        {
            AnimationState = AnimationState.Stopped;
        }
        public void PlayAnimation()
        {
            AnimationState = AnimationState.Playing;
        }
    }
}
