/*
 * Assigns the SOSprite asset's sprite to an Image on the same GameObject, and does nothing without
 * one.
 */
using UnityEngine;
using UnityEngine.UI;

using CalmeTro.SOFramework.Custom;
namespace CalmeTro.SOFramework.Automation
{
    public class SOSpriteConnector : SOConnector<SOSprite, Sprite>
    {
        public override void Execute()
        {
            Image image = GetComponent<Image>();
            if (image != null)
            {
                image.sprite = SOObject.Value;
            }
        }
    }
}
