/*
 * Copies the SOColor asset's color onto an Image and a SpriteRenderer on the same GameObject.
 * Either component may be absent, and with neither present Execute does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

using CalmeTro.SOFramework.Custom;
namespace CalmeTro.SOFramework.Automation
{
    public class SOColorConnector : SOConnector<SOColor, Color>
    {
        public override void Execute()
        {
            Image image = GetComponent<Image>();
            if (image != null)
            {
                image.color = SOObject.Value;
            }
            SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer != null)
            {
                spriteRenderer.color = SOObject.Value;
            }
        }
    }
}
