/*
 * Asset holding one Texture2D, created from the ScriptableObjects/Texture2D menu entry.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [CreateAssetMenu(menuName =Settings.MenuName+"Texture2D", order = Settings.MenuOrdering.Custom)]
    public class SOTexture2D : SOObject<Texture2D> { }
}
