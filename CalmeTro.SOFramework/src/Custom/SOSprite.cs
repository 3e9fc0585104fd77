/*
 * Asset holding one Sprite, created from the ScriptableObjects/Sprite menu entry.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Sprite", order = Settings.MenuOrdering.Custom)]
    public class SOSprite : SOObject<Sprite> { }
}
