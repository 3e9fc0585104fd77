/*
 * SOReference over SOVector2 whose implicit cast yields the constant or the asset's Vector2.
 */
using System;
using UnityEngine;
namespace CalmeTro.SOFramework.Custom
{
    [Serializable]
    public class SOVector2Reference : SOReference<SOVector2, Vector2>
    {
        public static implicit operator Vector2(SOVector2Reference reference)
        {
            return reference.Value;
        }
    }
}
