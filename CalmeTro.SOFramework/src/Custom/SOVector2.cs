/*
 * Asset holding one Vector2, created from the ScriptableObjects/Vector2 menu entry.
 */
using UnityEngine;
namespace CalmeTro.SOFramework.Custom
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Vector2", order = Settings.MenuOrdering.Custom)]
    public class SOVector2 : SOObject<Vector2> { }
}
