/*
 * Event asset carrying a Vector2, created from the ScriptableObjects/Vector2Event menu entry in
 * the Events group.
 */
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.SOFramework.Events
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Vector2Event", order = Settings.MenuOrdering.Events)]
    public class SOVector2Event : SOEvent<Vector2>
    {
    }
}
