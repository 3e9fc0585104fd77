/*
 * Event asset carrying a bool, created from the ScriptableObjects/BoolEvent menu entry.
 */
using CalmeTro.SOFramework;
using UnityEngine;

namespace CalmeTro.SOFramework.Events
{
    [CreateAssetMenu(menuName = Settings.MenuName + "BoolEvent", order = Settings.MenuOrdering.Events)]
    public class SOBoolEvent : SOEvent<bool> { }
}
