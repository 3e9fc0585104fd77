/*
 * Builds a KeyFrame from a native key pointer by calling three separate native getters for time,
 * value and interpolation.
 */
using System;
using System.Runtime.InteropServices;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    static class KeyFrameMarshaller
    {
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetTime")]
        private static extern float EGetTime(IntPtr animationContainerPointer);
        
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetValue")]
        private static extern float EGetValue(IntPtr animationContainerPointer);

        /// <summary>
        /// The native return value becomes Interpolation by integer value: 0 Constant, 1 Linear, 2
        /// Cubic.
        /// </summary>
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetInterpolation")]
        private static extern Interpolation EGetInterpolation(IntPtr animationContainerPointer);

        public static KeyFrame MarshallKeyFrame(IntPtr keyFramePointer)
        {
            return new KeyFrame()
            {
                time = EGetTime(keyFramePointer),
                value = EGetValue(keyFramePointer),
                interpolation = EGetInterpolation(keyFramePointer)
            };
        }
    }
}
