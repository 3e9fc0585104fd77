/*
 * Asset holding one Color, created from the ScriptableObjects/Color menu entry.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Custom
{
    [CreateAssetMenu(menuName = Settings.MenuName + "Color", order = Settings.MenuOrdering.Custom)]
    public class SOColor : SOObject<Color>
    {
    }
}
