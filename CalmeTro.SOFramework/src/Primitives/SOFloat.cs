/*
 * Asset holding one float, created from the ScriptableObjects/Float menu entry.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Primitives
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Float", order = Settings.MenuOrdering.Primitives)]
    public class SOFloat : SOObject<float> { }
}
