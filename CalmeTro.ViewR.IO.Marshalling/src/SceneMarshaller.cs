/*
 * Builds a managed Scene from a native scene handle. DemarshallScene collects the native root node
 * pointers, converts each with the injected NodeMarshaller, and then gathers the animation clips.
 * Each clip is converted by reading its curves; each curve by copying its node ID string, its
 * property name string and its keyframes; and each keyframe by mapping the native interpolation
 * value onto the animation enum. All native data is fetched through callbacks that append to a
 * local list, and each stage materializes its results before the next one begins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.IO.Marshalling.Data;
using Interpolation = CalmeTro.ViewR.Data.Animation.Interpolation;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public class SceneMarshaller
    {

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetSceneNodes")]
        static extern void GetNodes(IntPtr scene, IntPtrAdder nodeAdd);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetAnimationClips")]
        static extern void GetAnimationClips(IntPtr scene, IntPtrAdder clipAdder);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetAnimationCurves")]
        static extern void GetAnimationCurves(IntPtr animClip, IntPtrAdder curveAdder);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetAnimationNodeID")]
        static extern System.IntPtr GetAnimationNodeID(IntPtr animCurve);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetAnimatedProperty")]
        static extern System.IntPtr GetAnimatedProperty(IntPtr animCurve);

        [DllImport("ImporterCoreWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetKeyframes")]
        static extern void GetKeyframes(IntPtr animCurve, KeyframeDataAdder keyframeDataAdder);

        readonly NodeMarshaller m_NodeMarshaller;

        public SceneMarshaller(NodeMarshaller nodeMarshaller)
        {
            m_NodeMarshaller = nodeMarshaller;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void IntPtrAdder(IntPtr ptr);
        
        /// <summary>
        /// The native side passes each KeyframeData by value, so the struct's field layout must
        /// match the native record.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void KeyframeDataAdder(KeyframeData ptr);

        public Scene DemarshallScene(IntPtr nativeScene)
        {
            var listOfPointers = new List<IntPtr>();
            
            GetNodes(nativeScene, listOfPointers.Add);
            
            // Every scene-level node is treated as a root and is marshalled with a null parent.
            var nodes = listOfPointers.Select( node => m_NodeMarshaller.MarshallRootNode(node)).ToList();
            
            var scene = new Scene(nodes);

            var listOfAnimClipPointers = new List<IntPtr>();
            
            GetAnimationClips(nativeScene, listOfAnimClipPointers.Add);
            var animationClips = listOfAnimClipPointers.Select(DemarshallAnimationClip).ToArray();
            
            // Clips are added only after the Scene has been built from its nodes; an empty clip
            // array still goes through AddAnimationClips.
            scene.AddAnimationClips(animationClips);
            
            return scene;
        }
        
        AnimationClip DemarshallAnimationClip(IntPtr nativeAnimClip)
        {
            var listOfCurves = new List<System.IntPtr>();

            GetAnimationCurves(nativeAnimClip, listOfCurves.Add);

            var curves = listOfCurves.Select(DemarshallAnimationCurve).ToArray();
            
            AnimationClip animationClip = new AnimationClip();
            animationClip.Curves = curves;

            return animationClip;
        }

        AnimationCurve DemarshallAnimationCurve(IntPtr nativeCurve)
        {
            var nodeID = GetAnimationNodeID(nativeCurve);
            // Both strings are copied at once, so the curve keeps no reference into native memory
            // for them; a zero pointer becomes a null string.
            string nodeIDString = Marshal.PtrToStringAnsi(nodeID);

            var animProp = GetAnimatedProperty(nativeCurve);
            string animatedPropName = Marshal.PtrToStringAnsi(animProp);

            var keyframesData = new List<KeyframeData>();
            GetKeyframes(nativeCurve, keyframesData.Add);

            var keyframes = keyframesData.Select(DemarshallKeyframeData).ToArray();

            return new AnimationCurve(nodeIDString, animatedPropName, keyframes);
        }

        /// <summary>
        /// Bare Interpolation here is the animation enum, through the using alias, while
        /// Data.Interpolation is the native-layout enum.
        /// </summary>
        Keyframe DemarshallKeyframeData(KeyframeData keyframeData)
        {
            // Starting from Constant means a native value outside the three known members falls
            // back to Constant. For example, native 1 hits the Linear case and yields Linear,
            // while native 7 matches no case and stays Constant.
            var interpolation = Interpolation.Constant;
            switch(keyframeData.Interpolation)
            {
                case Data.Interpolation.Constant:
                    interpolation = Interpolation.Constant;
                    break;
                case Data.Interpolation.Linear:
                    interpolation = Interpolation.Linear;
                    break;
                case Data.Interpolation.Cubic:
                    interpolation = Interpolation.Cubic;
                    break;
            }

            return new Keyframe(keyframeData.Time, keyframeData.Value,interpolation);
        }
    }

}
