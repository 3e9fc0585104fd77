/*
 * SOReference over SOBool whose implicit cast yields the constant or the asset's bool.
 */
using System;
namespace CalmeTro.SOFramework.Primitives
{
    [Serializable]
    public class SOBoolReference : SOReference<SOBool, bool>
    {
        public static implicit operator bool(SOBoolReference reference)
        {
            return reference.Value;
        }
    }
}
