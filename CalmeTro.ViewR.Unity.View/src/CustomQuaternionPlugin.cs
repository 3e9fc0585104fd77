/*
 * A DOTween plugin that tweens a ViewR quaternion through Euler angles: the start is turned into
 * angles, and the change is the per-axis difference to the end angles, made into the shortest
 * turn; each frame adds the eased part of that change to the start.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Options;
using Quaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// Tweens a ViewR rotation through its Euler angles (degrees) to the end angles, each angle the
    /// short way round.
    /// </summary>
    public class CustomQuaternionPlugin : ABSTweenPlugin<Quaternion, Vector3, QuaternionOptions>
    {
        public override Vector3 ConvertToStartValue(TweenerCore<Quaternion, Vector3, QuaternionOptions> t, Quaternion value)
        {
            return value.ToEuler();
        }

        public override void SetChangeValue(TweenerCore<Quaternion, Vector3, QuaternionOptions> t)
        {
            var change = t.endValue - t.startValue;
            // Example: start 350, end 10 gives -340, which ShortAngle makes 20, so the turn goes
            // 20 degrees forward, not 340 back.
            t.changeValue = new Vector3(ShortAngle(change.x), ShortAngle(change.y), ShortAngle(change.z));
        }

        public override void EvaluateAndApply(QuaternionOptions options, Tween t, DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, float elapsed, Vector3 startValue, Vector3 changeValue, float duration)
        {
            var euler = startValue + changeValue * EaseManager.Evaluate(t, elapsed, duration);
            setter(new Quaternion(euler.x, euler.y, euler.z));
        }

        private static float ShortAngle(float angle)
        {
            // % keeps the sign of the angle, so the result lies in (-360, 360); the two
            // corrections bring it into [-180, 180].
            angle %= 360f;
            if (angle > 180f) angle -= 360f;
            if (angle < -180f) angle += 360f;
            return angle;
        }
    }
}
