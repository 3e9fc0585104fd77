/*
 * Keeps an animation clip's play state and a toggle button in step: a click moves the clip to its
 * next state, and the clip's StateChanged event, subscribed in Init, redraws the icon. Init must
 * run before any click, because OnClick reads the clip without a null check. OnDestroy drops the
 * subscription so the clip stops calling back into a destroyed button.
 */
using System;
using UnityEngine;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    public class AnimationPlayPauseButton : GizmoButton
    {
        private AnimationClip m_animationClip;
        private Sprite m_pause;
        private Sprite m_play;

        public void Init(AnimationClip animationClip, Sprite play, Sprite pause)
        {
            m_play = play;
            m_pause = pause;
            m_animationClip = animationClip;
            m_animationClip.StateChanged += UpdateVisuals;
            // Pushes the current state once, with old and new set alike, so the icon is right
            // before the clip next changes.
            UpdateVisuals(this, new AnimationClipStateChangedEventArgs(m_animationClip.State, m_animationClip.State));
        }

        public override void OnClick(VRPointerEventData e)
        {
            // Paused states resume forward and Playing pauses. A stopped clip only goes to a
            // paused state and keeps its direction, so StoppedBackwards becomes PausedBackwards
            // rather than Playing.
            switch (m_animationClip.State)
            {
                case AnimationClipState.Paused:
                case AnimationClipState.PausedBackwards:
                    m_animationClip.State = AnimationClipState.Playing;
                    break;
                case AnimationClipState.Playing:
                    m_animationClip.State = AnimationClipState.Paused;
                    break;
                case AnimationClipState.Stopped:
                    m_animationClip.State = AnimationClipState.Paused;
                    break;
                case AnimationClipState.StoppedBackwards:
                    m_animationClip.State = AnimationClipState.PausedBackwards;
                    break;
                default:
                    // Any state not handled here throws instead of leaving the clip unchanged.
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The clip is null when Init never ran, so the unsubscribe is guarded.
            if (m_animationClip != null) m_animationClip.StateChanged -= UpdateVisuals;
        }

        private void UpdateVisuals(object sender, AnimationClipStateChangedEventArgs args)
        {
            // With no image assigned there is nothing to draw. The clip still tracks its own
            // state.
            if (m_ButtonImageObject == null) return;
            switch (args.NewState)
            {
                case AnimationClipState.Paused:
                case AnimationClipState.PausedBackwards:
                    m_ButtonImageObject.sprite = m_pause;
                    m_ButtonImageObject.transform.localRotation = Quaternion.identity;
                    break;
                case AnimationClipState.Playing:
                case AnimationClipState.Stopped:
                    m_ButtonImageObject.sprite = m_play;
                    m_ButtonImageObject.transform.localRotation = Quaternion.identity;
                    break;
                // The play sprite turned 180° about Z marks a clip stopped while running
                // backwards. Every other state resets the rotation, so a turned icon never
                // lingers.
                case AnimationClipState.StoppedBackwards:
                    m_ButtonImageObject.sprite = m_play;
                    m_ButtonImageObject.transform.localRotation = Quaternion.Euler(0,0,180);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
