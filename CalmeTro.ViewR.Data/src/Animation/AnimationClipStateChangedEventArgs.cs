/*
 * Carries the state a clip is moving to and the one it leaves, both fixed when the arguments are
 * built.
 */
using System;

namespace CalmeTro.ViewR.Data.Animation
{
    public class AnimationClipStateChangedEventArgs : EventArgs
    {
        public AnimationClipState NewState { get; }

        public AnimationClipState OldState { get; }

        public AnimationClipStateChangedEventArgs(AnimationClipState newState, AnimationClipState oldState)
        {
            NewState = newState;
            OldState = oldState;
        }
    }
}
