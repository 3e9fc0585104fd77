/*
 * Exposes a light's properties as a component, where each getter forwards the stored native
 * pointer to ADLightMarshaller. That marshaller reads the value from the native library on each
 * call, so nothing is cached here. The pointer is only held and handed out, never freed by this
 * class.
 */
using System;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public class ADLight : IComponent
    {
        private IntPtr mUnmanaged;

        public IntPtr GetPointerToUnmanaged()
        {
            return mUnmanaged;
        }

        public ADLight(IntPtr pPointerToUnmanaged)
        {
            mUnmanaged = pPointerToUnmanaged;
        }

        public Color GetLightColor()
        {
            return ADLightMarshaller.GetLightColor(this);
        }

        public float GetIntensity()
        {
            return ADLightMarshaller.GetIntensity(this);
        }

        public float GetSpotAngle()
        {
            return ADLightMarshaller.GetSpotAngle(this);
        }

        public bool IsEnabled()
        {
            return ADLightMarshaller.GetIsEnabled(this);
        }

        /// <summary>
        /// The members take the implicit values 0, 1 and 2. ADLightMarshaller reads the native out
        /// value straight into this enum, so reordering the members changes which native value maps
        /// to which type.
        /// </summary>
        public enum ELightType
        {
            ePoint,
            eDirectional,
            eSpot
        }

        public ELightType GetLightType()
        {
            return ADLightMarshaller.GetLightType(this);
        }
    }
}
