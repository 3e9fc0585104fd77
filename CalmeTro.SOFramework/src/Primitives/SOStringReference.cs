/*
 * SOReference over SOString whose implicit cast yields the constant or the asset's string.
 */
using System;
namespace CalmeTro.SOFramework.Primitives
{
    [Serializable]
    public class SOStringReference : SOReference<SOString, string>
    {
        public static implicit operator string(SOStringReference reference)
        {
            return reference.Value;
        }
    }
}
