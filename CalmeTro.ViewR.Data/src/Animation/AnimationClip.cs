/*
 * Groups animation curves into a clip with a generated GUID string Id and a playback state that
 * reports every assignment through StateChanged.
 */
using System;

namespace CalmeTro.ViewR.Data.Animation
{
    public class AnimationClip
    {
        public event EventHandler<AnimationClipStateChangedEventArgs> StateChanged;

        public AnimationCurve[] Curves { get; set; }

        public string Id { get; set; }

        public AnimationClipState State
        {
            get => m_state;
            set
            {
                // Raises the event before storing, so handlers reading State still see the old
                // value; it fires even when the value is unchanged.
                OnStateChanged(value, m_state);
                m_state = value;
            }
        }

        private AnimationClipState m_state = AnimationClipState.Stopped;

        public AnimationClip()
        {
            Id = Guid.NewGuid().ToString();
        }

        public AnimationClip(AnimationCurve[] animationCurves) : this()
        {
            Curves = animationCurves;
        }

        private void OnStateChanged(AnimationClipState newState, AnimationClipState oldState)
        {
            StateChanged?.Invoke(this, new AnimationClipStateChangedEventArgs(newState, oldState));
        }
    }
}
