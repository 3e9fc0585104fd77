/*
 * Event asset carrying a float, created from the ScriptableObjects/FloatEvent menu entry.
 */
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.SOFramework.Events
{
    [CreateAssetMenu(menuName = Settings.MenuName + "FloatEvent", order = Settings.MenuOrdering.Events)]
    public class SOFloatEvent : SOEvent<float>
    {
    }
}
