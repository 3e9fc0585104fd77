/*
 * SOReference over SOColor whose implicit cast yields the constant or the asset's Color.
 */
using System;
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [Serializable]
    public class SOColorReference : SOReference<SOColor, Color>
    {
        public static implicit operator Color(SOColorReference reference)
        {
            return reference.Value;
        }
    }
}
