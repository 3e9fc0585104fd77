/*
 * Bridges ADLight to native getter functions. Each public method reads the light's stored pointer,
 * calls a native function that writes the result through an out parameter, and returns that value.
 * No value is cached, so every call crosses into native code.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;
using System.Runtime.InteropServices;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    static class ADLightMarshaller
    {
        /// <summary>
        /// Color is filled in directly from native memory, so its managed layout decides how the
        /// bytes are read.
        /// </summary>
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetLightColor")]
        private static extern void EGetLightColor(IntPtr pADLight, out Color pLightColor);
        
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetIntensity")]
        private static extern void EGetIntensity(IntPtr pADLight, out float pIntensity);

        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetSpotAngle")]
        private static extern void EGetSpotAngle(IntPtr pADLight, out float pSpotAngle);
        
        /// <summary>
        /// An out bool uses the default interop marshalling as a 4-byte BOOL.
        /// </summary>
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetIsEnabled")]
        private static extern void EGetIsEnabled(IntPtr pADLight, out bool pIsEnabled);

        /// <summary>
        /// The native value lands in ELightType by its integer value: 0 point, 1 directional, 2
        /// spot.
        /// </summary>
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetLightType")]
        private static extern void EGetLightType(IntPtr pADLight, out ADLight.ELightType pLightType);
        
        public static Color GetLightColor(ADLight pADLight)
        {
            EGetLightColor(pADLight.GetPointerToUnmanaged(), out Color lLightColor);
            return lLightColor;
        }

        public static float GetIntensity(ADLight pADLight)
        {
            EGetIntensity(pADLight.GetPointerToUnmanaged(), out var lIntensity);
            return lIntensity;
        }

        /// <summary>
        /// The angle is returned exactly as the native function writes it, with no unit conversion.
        /// </summary>
        public static float GetSpotAngle(ADLight pADLight)
        {
            EGetSpotAngle(pADLight.GetPointerToUnmanaged(), out var lSpotAngleDeg);
            return lSpotAngleDeg;
        }

        public static bool GetIsEnabled(ADLight pADLight)
        {
            EGetIsEnabled(pADLight.GetPointerToUnmanaged(), out bool lIsEnabled);
            return lIsEnabled;
        }

        public static ADLight.ELightType GetLightType(ADLight pADLight)
        {
            EGetLightType(pADLight.GetPointerToUnmanaged(), out var lADLightType);
            return lADLightType;
        }
    }
}
