/*
 * SOReference over SOVector3 whose implicit cast yields the constant or the asset's Vector3.
 */
using System;
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [Serializable]
    public class SOVector3Reference : SOReference<SOVector3, Vector3>
    {
        public static implicit operator Vector3(SOVector3Reference reference)
        {
            return reference.Value;
        }
    }
}
