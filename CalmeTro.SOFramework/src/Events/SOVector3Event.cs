/*
 * Event asset carrying a Vector3, created from the ScriptableObjects/Vector3Event menu entry in
 * the Events group.
 */
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.SOFramework.Events
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Vector3Event", order = Settings.MenuOrdering.Events)]
    public class SOVector3Event : SOEvent<Vector3>
    {
    }
}
