/*
 * Calls OnClick on every IVRPointerClickHandler component on the given object itself, not its
 * children, and returns true when at least one handler was found.
 */
using System.Linq;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public class DefaultClickBehaviour : IClickBehaviour
    {
        public bool TryClick(GameObject gameObject, VRPointerEventData pointerEventData)
        {
            var targetClickComponents = gameObject.GetComponents<IVRPointerClickHandler>();

            foreach (var clickHandler in targetClickComponents)
            {
                clickHandler.OnClick(pointerEventData);
            }

            return targetClickComponents.Any();
        }
    }
}
