/*
 * Asset holding one string, created from the ScriptableObjects/String menu entry.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Primitives
{
    [CreateAssetMenu(menuName = Settings.MenuName + "String", order = Settings.MenuOrdering.Primitives)]
    public class SOString : SOObject<string> { }
}
