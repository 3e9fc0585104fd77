/*
 * Converts the animations of a parsed glTF root into clips made of keyframe curves, with one curve
 * per component. LoadAnimations builds one clip per glTF animation. GetAnimationCurves has the
 * binary loader read each sampler's times and values. It then splits each channel into one curve
 * per vector or quaternion component and keys it by the node id from the dictionary that node
 * conversion produced. GetKeyframes reads each frame through ConvertValues, which negates position
 * X, and SetTangents then sets the tangents of each curve from the sampler's interpolation. Any
 * exception cancels the whole animation import, which then returns null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Geometry;
using GLTF;
using GLTF.Schema;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    public class GLTFAnimationConverter
    {
        public AnimationClip[] LoadAnimations(string filePath, GLTFRoot gltfRoot, Dictionary<int, string> idDictionary)
        {
            // With no animations the method returns null, not an empty array, and the caller adds
            // clips only when the result is non-null.
            if (gltfRoot.Animations == null || gltfRoot.Animations.Count == 0)
            {
                return null;
            }

            // An exception from any one animation, such as an unsupported channel path, is logged
            // here and discards every clip, not just the failing one.
            try
            {
                var animationsCollection = new ObservableCollection<AnimationClip>();
                foreach (GLTFAnimation gltfAnimation in gltfRoot.Animations)
                {
                    AnimationClip animationClip = new AnimationClip
                    {
                        Curves = GetAnimationCurves(filePath, gltfAnimation, idDictionary),
                    };
                    
                    animationsCollection.Add(animationClip);
                }

                return animationsCollection.ToArray();
            }
            catch (Exception e)
            {
                SmartLog.Error($"glTFAnimation Error: {e.Message}");
            }

            return null;
        }

        private static AnimationCurve[] GetAnimationCurves(string filePath, GLTFAnimation gltfAnimation, IReadOnlyDictionary<int, string> idDictionary)
        {
            List<AnimationCurve> animationCurves = new List<AnimationCurve>();

            var bufferContents = GLTFBinaryDataLoader.BuildAnimationSamplers(filePath, gltfAnimation);

            foreach (AnimationChannel channel in gltfAnimation.Channels)
            {
                var sampler = bufferContents[channel.Sampler.Id];
                NumericArray input = sampler.Input.AccessorContent;
                NumericArray output = sampler.Output.AccessorContent;
                InterpolationType interpolationType = sampler.Interpolation;

                string[] keyframeTypes;
                Keyframe[][] keyframes;
                // Each path maps to the property names of its components, in the same order as the
                // values ConvertValues returns, so curve i receives keyframes[i].
                switch (channel.Target.Path)
                {
                    case GLTFAnimationChannelPath.translation:
                        keyframeTypes = new[] { "localPosition.x", "localPosition.y", "localPosition.z" };
                        keyframes = GetKeyframes(input, output, keyframeTypes.Length, InterpretationType.Position, interpolationType);
                        break;
                    case GLTFAnimationChannelPath.rotation:
                        keyframeTypes = new[] { "localRotation.x", "localRotation.y", "localRotation.z", "localRotation.w" };
                        keyframes = GetKeyframes(input, output, keyframeTypes.Length, InterpretationType.Rotation, interpolationType);
                        break;
                    case GLTFAnimationChannelPath.scale:
                        keyframeTypes = new[] { "localScale.x", "localScale.y", "localScale.z" };
                        keyframes = GetKeyframes(input, output, keyframeTypes.Length, InterpretationType.Scale, interpolationType);
                        break;
                    // Morph target weights and unknown paths throw, and LoadAnimations catches the
                    // exception.
                    case GLTFAnimationChannelPath.weights:
                    default:
                        throw new Exception($"glTF Animation target type is not supported ({channel.Target.Path.ToString()})");
                }

                // A channel whose node has no id in the dictionary is skipped with a warning,
                // after its keyframes have already been built.
                if (!idDictionary.TryGetValue(channel.Target.Node.Id, out string targetID))
                {
                    SmartLog.Warn($"gltfAnimation references non-existing mesh");
                    continue;
                }
                
                for (int i = 0; i < keyframeTypes.Length; i++)
                    animationCurves.Add(new AnimationCurve (targetID, keyframeTypes[i], keyframes[i]));
            }
            
            return animationCurves.ToArray();
        }

        /// <summary>
        /// Returns channelCount arrays of frameCount keyframes, indexed [component][frame].
        /// Example: three translation frames at times 0, 0.5 and 1 give three arrays (x, y, z) of
        /// three keys each, all sharing those times.
        /// </summary>
        private static Keyframe[][] GetKeyframes(NumericArray input, NumericArray output, int channelCount, InterpretationType type, InterpolationType interpolationType)
        {
            // The frame count comes from the input accessor, so the output must hold values for at
            // least that many frames.
            int frameCount = input.AsFloats.Length;

            Keyframe[][] keyframes = new Keyframe[channelCount][];
            for (int i = 0; i < channelCount; i++) keyframes[i] = new Keyframe[frameCount];

            for (int i = 0; i < frameCount; i++)
            {
                float time = input.AsFloats[i];
                float[] values = ConvertValues(output, i, frameCount, type);
                for (int j = 0; j < channelCount; j++)
                {
                    var keyframe = new Keyframe(time, values[j]);
                    keyframes[j][i] = keyframe;
                }
            }

            // Tangents are set only after every key of a component exists, because the linear
            // slopes need both neighbours.
            for (int i = 0; i < channelCount; i++)
            {
                keyframes[i] = SetTangents(keyframes[i], interpolationType);
            }
            
            return keyframes;
        }

        /// <summary>
        /// Sets the in and out tangents of each key in place and returns the same array. The first
        /// and last keys get zero on their open side. STEP gives every key an in tangent of 0 and
        /// an out tangent of positive infinity, the last key included. LINEAR uses the slope to
        /// each neighbour. The spline types keep zero tangents.
        /// </summary>
        private static Keyframe[] SetTangents(Keyframe[] keyframes, InterpolationType interpolationType)
        {
            for	(int i = 0; i < keyframes.Length; i++)
            {
                float inTangent = 0.0f;
                float outTangent = 0.0f;
                bool isLeftKey = false;
                bool isRightKey = false;

                if (i == 0)
                {
                    inTangent = 0.0f;
                    isLeftKey = true;
                }

                if (i == keyframes.Length - 1)
                {
                    outTangent = 0.0f;
                    isRightKey = true;
                }

                switch (interpolationType)
                {
                    case InterpolationType.STEP:
                        inTangent = 0.0f;
                        outTangent = float.PositiveInfinity;
                        break;
                    case InterpolationType.LINEAR:
                        if (!isLeftKey)
                        {
                            Vector2 lastPosition, position, deltaPosition;
                            lastPosition.X = keyframes[i - 1].Time;
                            lastPosition.Y = keyframes[i - 1].Value;
                            position.X = keyframes[i].Time;
                            position.Y = keyframes[i].Value;
                            deltaPosition = position - lastPosition;
                            // Example: for keys (0,0), (1,2) and (3,2), the middle key gets an in
                            // tangent of 2/1 = 2 and an out tangent of 0/2 = 0. The first key's
                            // out tangent is 2 and the last key's in tangent is 0.
                            inTangent = deltaPosition.Y / deltaPosition.X;
                        }
                        if (!isRightKey)
                        {
                            Vector2 lastPosition, position, deltaPosition;
                            lastPosition.X = keyframes[i].Time;
                            lastPosition.Y = keyframes[i].Value;
                            position.X = keyframes[i + 1].Time;
                            position.Y = keyframes[i + 1].Value;
                            deltaPosition = position - lastPosition;
                            outTangent = deltaPosition.Y / deltaPosition.X;
                        }
                        break;
                    case InterpolationType.CUBICSPLINE:
                        break;
                    case InterpolationType.CATMULLROMSPLINE:
                        break;
                }

                keyframes[i].InTangent = inTangent;
                keyframes[i].OutTangent = outTangent;
            }
            
            return keyframes;
        }

        /// <summary>
        /// Reads the output value of one frame and returns one float per component: x, y, z for
        /// position and scale, and x, y, z, w for rotation. Positions have X negated, and rotations
        /// pass through ToViewRQuaternion.
        /// </summary>
        private static float[] ConvertValues(NumericArray output, int frameIndex, int frameCount, InterpretationType type)
        {
            float[] values = null;
            int keyCount = output.AsFloats.Length;
            
            // Example: with 4 frames and 12 output elements, frame 2 reads element 7, the middle
            // of elements 6, 7 and 8.
            if (keyCount == frameCount * 3) frameIndex = frameIndex * 3 + 1; // CUBICSPLINE have three sets of numbers per keyFrame so the element needs to be inbetween

            switch (type)
            {
                case InterpretationType.Position:
                case InterpretationType.Scale:
                    Vector3 vector = output.AsVec3s[frameIndex].ToViewRVector3();
                    if(type == InterpretationType.Position) vector = GLTFDataManipulator.FlipVector3(vector, true, false, false);
                    values = new[] { vector.x, vector.y, vector.z };
                    break;
                case InterpretationType.Rotation:
                    var outVec4 = output.AsVec4s[frameIndex];
                    Quaternion quaternion = new global::GLTF.Math.Quaternion(outVec4.X, outVec4.Y, outVec4.Z, outVec4.W).ToViewRQuaternion();
                    values = new[] { quaternion.x, quaternion.y, quaternion.z, quaternion.w };
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }

            return values;
        }

        /// <summary>
        /// Selects how ConvertValues reads a frame's output, and so how many components and curves
        /// a channel gets.
        /// </summary>
        enum InterpretationType
        {
            Position,
            Rotation,
            Scale
        }
    }
}
