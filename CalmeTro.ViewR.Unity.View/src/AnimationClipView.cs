/*
 * Builds one DOTween Sequence from an AnimationClip and keeps the clip's State and the sequence's
 * playback in sync both ways. Curves are grouped by node. Each node gets an inner sequence of
 * tweens for position, rotation, scale and an enabled flag, one set per keyframe interval. Every
 * inner sequence is inserted at time 0, so nodes animate in parallel. Clip state changes drive
 * play, pause, rewind and complete, and sequence callbacks write the state back through
 * SetClipState, whose flag stops that write from echoing back. Dispose unsubscribes from the clip
 * and kills the sequence, which is otherwise kept alive because auto-kill is off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.ViewModel;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// Converts Animation Data to DoTween based animations
    /// </summary>
    public class AnimationClipView : IDisposable
    {
        /// <summary>
        /// Custom tween plugin for the position property
        /// </summary>
        private static readonly CustomVector3Plugin PositionPlugin = new CustomVector3Plugin();

        /// <summary>
        /// Custom tween plugin for the rotation property
        /// </summary>
        private static readonly CustomQuaternionPlugin RotationPlugin = new CustomQuaternionPlugin();

        /// <summary>
        /// Custom tween plugin for the scale property
        /// </summary>
        private static readonly CustomVector3Plugin ScalePlugin = new CustomVector3Plugin();

        /// <summary>
        /// The clip this view was built from, whose State is mirrored by Sequence.
        /// </summary>
        public AnimationClip AnimationClip
        {
            get { return m_Clip; }
        }
        private readonly AnimationClip m_Clip;
        private readonly NodeViewModel m_NodeViewModel;

        /// <summary>
        /// DoTween Sequence that represents the clip
        /// </summary>
        public Sequence Sequence => m_Sequence;

        private readonly Sequence m_Sequence;
        /// <summary>
        /// Flag to prevent StateChanged events from being processed when own state is set
        /// </summary>
        private bool m_IgnoreIncomingStateChanges;
        /// <summary>
        /// Value of the most recently inserted enabled keyframe, read by the getter of each enabled
        /// tween; null until the first enabled keyframe is met.
        /// </summary>
        private float? m_LastEnabledValue;

        /// <summary>
        /// m_NodeViewModel and m_Clip must be assigned before CreateDoTweenSequence runs, because
        /// building the tweens resolves targets through m_NodeViewModel.
        /// </summary>
        public AnimationClipView(AnimationClip clip, NodeViewModel nodeViewModel)
        {
            // ViewModel
            m_NodeViewModel = nodeViewModel;

            // Data
            m_Clip = clip;

            // The sequence is built before any callbacks are attached, so building and rewinding
            // it here does not touch the clip's State.
            m_Sequence = CreateDoTweenSequence(clip);

            // Keep clip state and sequence state in sync
            m_Clip.StateChanged += ClipOnStateChanged;
            // Each sequence callback writes its state to the clip through SetClipState, so the
            // clip reflects playback driven from either side.
            m_Sequence.OnPlay(() => SetClipState(AnimationClipState.Playing));
            m_Sequence.OnPause(() =>
            {
                // Workaround: 
                // When animation was played to the end and gets reversed then the sequence is marked as completed and paused (after reversing).
                // This way it does not mark it as Paused and therefor will not play as forward/reverse.
                if (!m_Sequence.IsComplete()) SetClipState(AnimationClipState.Paused);
            });
            // Rewind maps to Stopped and completion to Completed, mirroring the cases handled in
            // ClipOnStateChanged.
            m_Sequence.OnRewind(() => SetClipState(AnimationClipState.Stopped));
            m_Sequence.OnComplete(() => SetClipState(AnimationClipState.Completed));
        }

        /// <summary>
        /// Writes a state to the clip while m_IgnoreIncomingStateChanges is raised, so the clip's
        /// StateChanged event does not send the change back to the sequence.
        /// </summary>
        private void SetClipState(AnimationClipState state)
        {
            // Returns without writing while m_Sequence is still unassigned.
            if (m_Sequence == null) return;

            // prevent endless updates
            m_IgnoreIncomingStateChanges = true;
            {
                // Setting State raises StateChanged, which reaches ClipOnStateChanged
                // synchronously and returns early there because of the flag.
                m_Clip.State = state;
            }
            m_IgnoreIncomingStateChanges = false;
        }

        /// <summary>
        /// Handles changes in the related AnimationClip 
        /// Starts/Pauses/Stops the animation
        /// </summary>
        private void ClipOnStateChanged(object sender, AnimationClipStateChangedEventArgs e)
        {
            // Skips changes this view wrote itself; only outside changes drive the sequence.
            if (m_IgnoreIncomingStateChanges) return;
            // Each clip state maps to one sequence command.
            switch (e.NewState)
            {
                case AnimationClipState.Playing:
                    m_Sequence.PlayForward();
                    break;
                case AnimationClipState.PlayingBackwards:
                    m_Sequence.PlayBackwards();
                    break;
                case AnimationClipState.Paused:
                    m_Sequence.Pause();
                    break;
                case AnimationClipState.Stopped:
                    // Rewind(true) also fires OnRewind, which sets Stopped on the clip again
                    // under the ignore flag.
                    m_Sequence.Rewind(true);
                    break;
                // Complete jumps to the end and fires OnComplete, which writes Completed back
                // under the ignore flag.
                case AnimationClipState.Completed:
                    m_Sequence.Complete();
                    break;
                default:
                    // Any state value not listed above throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public void Dispose()
        {
            // Unsubscribing first stops later clip changes from reaching a killed sequence.
            if (m_Clip != null) m_Clip.StateChanged -= ClipOnStateChanged;
            // Kill is needed here because auto-kill is turned off when the sequence is built.
            m_Sequence.Kill();
        }


        /// <summary>
        /// Creates a DoTween sequence (next objects run after previous objects are completed)
        /// </summary>
        private Sequence CreateDoTweenSequence(AnimationClip animClip)
        {
            Sequence mainSequence = DOTween.Sequence();

            // Group curves by node id
            var curvesByNode = animClip.Curves.GroupBy(s => s.NodeID);
            // One group per node; all of that node's tweens go into its own inner sequence.
            foreach (var curvesOfNodeIdGroup in curvesByNode)
            {
                Sequence innerSequence = DOTween.Sequence();

                var animationCurves = curvesOfNodeIdGroup.ToList();
                // A group produced by GroupBy always holds at least one curve, so this skip is
                // only a guard.
                if (animationCurves.Count == 0)
                {
                    continue;
                }

                // The target is resolved once per node from its NodeID and shared by all four
                // tracks.
                var target = Helper.FindTransform(m_NodeViewModel, animationCurves[0].NodeID);

                float lastTimeStep = 0;

                // Keyframe times come from the node's first curve only. Every curve of the node is
                // indexed by the same frame, so each curve needs at least as many keyframes as
                // this one.
                var timeSteps = animationCurves[0].Keyframes.Select(s => s.Time).ToArray();
                for (int frame = 0; frame < timeSteps.Length; frame++)
                {
                    // Each tween runs from the previous keyframe time to this one: keyframes at 0,
                    // 0.5 and 2 give tweens starting at 0, 0 and 0.5 lasting 0, 0.5 and 1.5
                    // seconds.
                    var deltaTime = timeSteps[frame] - lastTimeStep;

                    // insert track for each prop
                    InsertPosition(innerSequence, animationCurves, target, timeSteps, frame, deltaTime);
                    // Each of the four tracks is added independently and is skipped when the node
                    // has no curve for that property.
                    InsertRotation(innerSequence, animationCurves, target, timeSteps, frame, deltaTime);
                    InsertScale(innerSequence, animationCurves, target, timeSteps, frame, deltaTime);
                    InsertEnabledTrack(innerSequence, animationCurves, target, timeSteps, frame, deltaTime);

                    lastTimeStep = timeSteps[frame];

                    // Returns the inner sequence to its start after each frame's tweens are added.
                    innerSequence.Rewind(true);
                }

                // Inserting at 0 runs all nodes in parallel, so the main sequence lasts as long as
                // the longest node.
                mainSequence.Insert(0f, innerSequence);
            }

            // The sequence starts rewound, and auto-kill is turned off so it survives completion
            // and can be replayed or reversed.
            mainSequence.Rewind(true);
            mainSequence.SetAutoKill(false);

            return mainSequence;
        }

        #region Insert Tween Track

        /// <summary>
        /// The tween starts at the previous keyframe time and runs to the position for this frame.
        /// The setter skips writes within 0.0001 of the current value.
        /// </summary>
        private void InsertPosition(Sequence sequence, List<AnimationCurve> animationCurves, INodeViewModel target, float[] timeSteps, int frame, float deltaTime)
        {
            if (TryGetPosition(animationCurves, target.Transform.LocalPosition, frame, out Vector3 position))
            {
                sequence.Insert(timeSteps[frame] - deltaTime, DOTween.To(PositionPlugin, () => target.Transform.LocalPosition, x =>
                {
                    if (!Helper.CompareVector3(target.Transform.LocalPosition, x, 0.0001f))
                        target.Transform.LocalPosition = x;
                }, position, deltaTime));
            }
        }

        /// <summary>
        /// The target quaternion is read from the curves and passed to the rotation plugin as
        /// rotation.ToEuler().
        /// </summary>
        private void InsertRotation(Sequence sequence, List<AnimationCurve> animationCurves, INodeViewModel target, float[] timeSteps, int frame, float deltaTime)
        {
            if (TryGetRotation(animationCurves, target.Transform.LocalRotation, frame, out Quaternion rotation))
            {
                sequence.Insert(timeSteps[frame] - deltaTime, DOTween.To(RotationPlugin, () => target.Transform.LocalRotation, x =>
                {
                    if (!Helper.CompareQuaternion(target.Transform.LocalRotation, x, 0.0001f))
                        target.Transform.LocalRotation = x;
                }, rotation.ToEuler(), deltaTime));
            }
        }

        /// <summary>
        /// Same scheme as position, using the scale curves and ScalePlugin.
        /// </summary>
        private void InsertScale(Sequence sequence, List<AnimationCurve> animationCurves, INodeViewModel target, float[] timeSteps, int frame, float deltaTime)
        {
            if (TryGetScale(animationCurves, target.Transform.LocalScale, frame, out Vector3 scale))
            {
                sequence.Insert(timeSteps[frame] - deltaTime, DOTween.To(ScalePlugin, () => target.Transform.LocalScale, x =>
                {
                    if (!Helper.CompareVector3(target.Transform.LocalScale, x, 0.0001f))
                        target.Transform.LocalScale = x;
                }, scale, deltaTime));
            }
        }

        /// <summary>
        /// Tweens a float toward this frame's enabled value; SetActive turns the float into the
        /// node's active flag on every update.
        /// </summary>
        private void InsertEnabledTrack(Sequence sequence, List<AnimationCurve> animationCurves, INodeViewModel target, float[] timeSteps, int frame, float deltaTime)
        {
            if (TryGetEnableTrack(animationCurves, frame, out float value))
            {
                // The first enabled keyframe seeds the field with its own value.
                if (m_LastEnabledValue == null) m_LastEnabledValue = value;

                sequence.Insert(timeSteps[frame] - deltaTime,
                    DOTween.To(() => m_LastEnabledValue.Value, x => SetActive(target, x), value, deltaTime));
                m_LastEnabledValue = value;
            }
        }


        /// <summary>
        /// Axes without a curve keep the target's current value. With only an x curve at 2 and a
        /// current position of (0,5,1), the result is (2,5,1). Returns false only when no position
        /// curve exists; with duplicate property names the first curve wins.
        /// </summary>
        private static bool TryGetPosition(IEnumerable<AnimationCurve> curves, Vector3 target, int frame, out Vector3 result)
        {
            // The curves are materialized once so the three lookups do not enumerate them again.
            var c = curves as AnimationCurve[] ?? curves.ToArray();
            var x = c.FirstOrDefault(s => s.Property == "localPosition.x")?.Keyframes[frame].Value;
            var y = c.FirstOrDefault(s => s.Property == "localPosition.y")?.Keyframes[frame].Value;
            var z = c.FirstOrDefault(s => s.Property == "localPosition.z")?.Keyframes[frame].Value;

            if (x == null && y == null && z == null)
            {
                result = new Vector3();
                return false;
            }

            result = new Vector3(x ?? target.x, y ?? target.y, z ?? target.z);
            return true;
        }

        /// <summary>
        /// Same fallback per component as position, applied to x, y, z and w; returns false only
        /// when all four curves are missing.
        /// </summary>
        private static bool TryGetRotation(IEnumerable<AnimationCurve> curves, Quaternion target, int frame, out Quaternion result)
        {
            var c = curves as AnimationCurve[] ?? curves.ToArray();
            var x = c.FirstOrDefault(s => s.Property == "localRotation.x")?.Keyframes[frame].Value;
            var y = c.FirstOrDefault(s => s.Property == "localRotation.y")?.Keyframes[frame].Value;
            var z = c.FirstOrDefault(s => s.Property == "localRotation.z")?.Keyframes[frame].Value;
            var w = c.FirstOrDefault(s => s.Property == "localRotation.w")?.Keyframes[frame].Value;

            if (x == null && y == null && z == null && w == null)
            {
                result = new Quaternion();
                return false;
            }

            result = new Quaternion(x ?? target.x, y ?? target.y, z ?? target.z, w ?? target.w);
            return true;
        }

        /// <summary>
        /// Same fallback per axis as position, using the localScale curves.
        /// </summary>
        private static bool TryGetScale(IEnumerable<AnimationCurve> curves, Vector3 target, int frame, out Vector3 result)
        {
            var c = curves as AnimationCurve[] ?? curves.ToArray();
            var x = c.FirstOrDefault(s => s.Property == "localScale.x")?.Keyframes[frame].Value;
            var y = c.FirstOrDefault(s => s.Property == "localScale.y")?.Keyframes[frame].Value;
            var z = c.FirstOrDefault(s => s.Property == "localScale.z")?.Keyframes[frame].Value;

            if (x == null && y == null && z == null)
            {
                result = new Vector3();
                return false;
            }

            result = new Vector3(x ?? target.x, y ?? target.y, z ?? target.z);
            return true;
        }

        /// <summary>
        /// With no enabled curve the method returns false, and the 1.0 result is then not used by
        /// InsertEnabledTrack.
        /// </summary>
        private static bool TryGetEnableTrack(IEnumerable<AnimationCurve> curves, int frame, out float result)
        {
            var value = curves.FirstOrDefault(s => s.Property == "enabled")?.Keyframes[frame].Value;

            if (value == null)
            {
                result = 1.0f;
                return false;
            }

            result = value.Value;
            return true;
        }

        /// <summary>
        /// The node is active only while the value is within 0.0001 of 1, so a tween from 0 to 1
        /// keeps the node inactive until it ends. The cast requires the target to be a
        /// NodeViewModel.
        /// </summary>
        private void SetActive(INodeViewModel target, float value)
        {
            ((NodeViewModel)target).IsActive = System.Math.Abs(value - 1.0f) < 0.0001f;
        }
        #endregion
    }
}
