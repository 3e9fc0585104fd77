/*
 * Event data that carries a hierarchy node together with an animation clip, both exposed as public
 * fields set once by the constructor.
 */
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Hierarchy;
using System;

namespace CalmeTro.ViewR.ViewModel
{
    public class AnimationEventArgs : EventArgs
    {
        public INode Node;
        public AnimationClip AnimationClip;
        public AnimationEventArgs(INode node, AnimationClip animationClip)
        {
            Node = node;
            AnimationClip = animationClip;
        }
    }
}
