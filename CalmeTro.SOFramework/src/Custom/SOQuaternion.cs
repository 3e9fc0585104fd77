/*
 * Asset holding one Quaternion, created from the ScriptableObjects/Quaternion menu entry.
 */
using UnityEngine;
namespace CalmeTro.SOFramework.Custom
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Quaternion", order = Settings.MenuOrdering.Custom)]
    public class SOQuaternion : SOObject<Quaternion>
    {
    }
}
