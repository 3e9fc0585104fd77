/*
 * Stops an animation clip on click by setting its state directly, without the base button's
 * command and Click handling. Init must supply the clip first.
 */
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    public class AnimationStopButton : GizmoButton
    {
        private AnimationClip m_animationClip;

        public void Init(AnimationClip animationClip)
        {
            m_animationClip = animationClip;
        }

        public override void OnClick(VRPointerEventData e)
        {
            m_animationClip.State = AnimationClipState.Stopped;
        }
    }
}
