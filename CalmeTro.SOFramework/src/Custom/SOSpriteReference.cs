/*
 * SOReference over SOSprite whose implicit cast yields the constant or the asset's Sprite.
 */
using System;
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [Serializable]
    public class SOSpriteReference : SOReference<SOSprite, Sprite> 
    {
        public static implicit operator UnityEngine.Sprite(SOSpriteReference reference)
        {
            return reference.Value;
        }
    }
}
