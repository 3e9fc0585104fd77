/*
 * Post-processes imported animation clips in two optional passes. It first drops curves whose
 * keyframe values never change, then splits each clip into one clip per animated node. Stripping
 * runs before separation. A clip left with no curves therefore yields no groups and vanishes from
 * the separated output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Animation;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public class AnimationClipModifier
    {
        private readonly bool m_separateAnimations;
        private readonly bool m_stripStaticCurves;


        public AnimationClipModifier(bool separateAnimations, bool stripStaticCurves)
        {
            m_separateAnimations = separateAnimations;
            m_stripStaticCurves = stripStaticCurves;
        }

        public IEnumerable<AnimationClip> ModifyAnimationClips(IEnumerable<AnimationClip> clips)
        {
            if (m_stripStaticCurves)
                clips = StripStaticCurves(clips);

            if (m_separateAnimations)
                clips = SeparateAnimationClips(clips);

            return clips;
        }

        /// <summary>
        /// GroupBy keeps the order in which node IDs first appear. A clip with curves for nodes A,
        /// B, A becomes two clips, [A, A] and [B]. Clip-level data other than the curves is not
        /// carried over, because each new clip is built only from its curve array.
        /// </summary>
        private IEnumerable<AnimationClip> SeparateAnimationClips(IEnumerable<AnimationClip> clips)
        {
            List<AnimationClip> separateAnimationClips = new List<AnimationClip>();
            foreach (var clip in clips)
            {
                var splittedAnimations = clip.Curves.GroupBy(s => s.NodeID);
                foreach (var nodeGroup in splittedAnimations)
                    separateAnimationClips.Add(new AnimationClip(nodeGroup.ToArray()));
            }

            return separateAnimationClips;
        }

        /// <summary>
        /// The Curves of the existing clip objects are replaced in place, and the same sequence is
        /// returned. The input is therefore enumerated twice, and ReadFile passes an array for this
        /// reason.
        /// </summary>
        private static IEnumerable<AnimationClip> StripStaticCurves(IEnumerable<AnimationClip> clips)
        {
            foreach (AnimationClip animationClip in clips)
            {
                animationClip.Curves = animationClip.Curves.Where(ActualMoving).ToArray();
            }
            return clips;
        }

        /// <summary>
        /// Compares only neighbouring keys against 0.001. Values 1.0, 1.0005, 1.001 differ by
        /// 0.0005 at each step, so the curve counts as static even though it drifts 0.001 overall.
        /// Curves with zero or one keyframe also count as static.
        /// </summary>
        private static bool ActualMoving(AnimationCurve animationCurve)
        {
            if (animationCurve.Keyframes.Length == 0)
                return false;
            
            float lastValue = animationCurve.Keyframes[0].Value;
            for (int i = 1; i < animationCurve.Keyframes.Length; i++)
            {
                float keyValue = animationCurve.Keyframes[i].Value;
                if (Math.Abs(lastValue - keyValue) > 0.001f)
                    return true;

                lastValue = keyValue;
            }
            return false;
        }
    }
}
