/*
 * Forwards a click to the default click behaviour, aimed at the nearest dynamic
 * IxdedorComponentView at or above the clicked object. Clicks on objects with none return false
 * without reaching the default behaviour.
 */
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    public class IxdedorClickBehaviour : IIxdedorClickBehaviour {
        private readonly IClickBehaviour m_DefaultClickBehaviour;

        public IxdedorClickBehaviour(IClickBehaviour defaultClickBehaviour) {
            m_DefaultClickBehaviour = defaultClickBehaviour;
        }

        public bool TryClick(GameObject gameObject, VRPointerEventData pointerEventData) {
            var view = ComponentLocator.GetFirstDynamic(gameObject.transform);

            if (view == null || !view.IsDynamic) {
                return false;
            }

            return m_DefaultClickBehaviour.TryClick(view.gameObject, pointerEventData);
        }
    }
}
