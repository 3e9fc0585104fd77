/*
 * SOReference over SOTexture2D whose implicit cast yields the constant or the asset's Texture2D.
 */
using System;
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [Serializable]
    public class SOTexture2DReference : SOReference<SOTexture2D, Texture2D> {
        public static implicit operator Texture2D(SOTexture2DReference reference)
        {
            return reference.Value;
        }
    }
}
