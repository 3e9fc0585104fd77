/*
 * Asset holding one Vector3, created from the ScriptableObjects/Vector3 menu entry.
 */
using UnityEngine;
namespace CalmeTro.SOFramework.Custom
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Vector3", order = Settings.MenuOrdering.Custom)]
    public class SOVector3 : SOObject<Vector3> { }
}
