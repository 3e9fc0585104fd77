/*
 * Asset holding one bool, created from the ScriptableObjects/Bool menu entry.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Primitives
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Bool", order = Settings.MenuOrdering.Primitives)]
    public class SOBool : SOObject<bool> { }
    
}
