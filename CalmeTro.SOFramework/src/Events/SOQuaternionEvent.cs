/*
 * Event asset carrying a Quaternion, created from the ScriptableObjects/QuaternionEvent menu entry
 * under the Events ordering group.
 */
using UnityEngine;
using UnityEngine.Events;
using CalmeTro.SOFramework.Custom;

namespace CalmeTro.SOFramework.Events
{
    [CreateAssetMenu(menuName = Settings.MenuName + "QuaternionEvent", order = Settings.MenuOrdering.Events)]
    public class SOQuaternionEvent : SOEvent<Quaternion>
    {
    }
}
