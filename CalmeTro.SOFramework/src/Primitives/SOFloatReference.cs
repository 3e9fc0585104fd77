/*
 * SOReference over SOFloat whose implicit cast yields the constant or the asset's float.
 */
using System;

namespace CalmeTro.SOFramework.Primitives
{
    [Serializable]
    public class SOFloatReference : SOReference<SOFloat, float> {
        public static implicit operator float(SOFloatReference reference)
        {
            return reference.Value;
        }
    }
}
