/*
 * SOReference over SOQuaternion whose implicit cast yields the constant or the asset's Quaternion
 * value.
 */
using System;
using UnityEngine;
namespace CalmeTro.SOFramework.Custom
{
    [Serializable]
    public class SOQuaternionReference:SOReference<SOQuaternion, Quaternion>
    {
        public static implicit operator Quaternion(SOQuaternionReference reference)
        {
            return reference.Value;
        }
    }
}
