/*
 * Routes pointer enter and exit to the default behaviour, aimed at the nearest dynamic
 * IxdedorComponentView at or above the hovered object. TryEnter stores the found view in one field
 * shared by all pointers. Exit uses that view, or the given object when the last TryEnter found
 * none, and leaves the field set afterwards.
 */
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    public class IxdedorEnterExitBehaviour : IIxdedorEnterExitBehaviour
    {
        private IEnterExitBehaviour m_DefaultEnterExitBehaviour;
        private IxdedorComponentView m_IxdedorComponentView;
        
        public IxdedorEnterExitBehaviour(IEnterExitBehaviour defaultBehaviour) {
            m_DefaultEnterExitBehaviour = defaultBehaviour;
        }

        public bool TryEnter(GameObject gameObject, VRPointerEventData pointerEventData) {
            m_IxdedorComponentView = ComponentLocator.GetFirstDynamic(gameObject.transform);

            if (m_IxdedorComponentView == null || !m_IxdedorComponentView.IsDynamic) {
                return false;
            }

            return m_DefaultEnterExitBehaviour.TryEnter(m_IxdedorComponentView.gameObject, pointerEventData);
        }

        public void Exit(GameObject gameObject, VRPointerEventData pointerEventData) {
            // Exit goes to the same object the matching enter went to, not to the child that was
            // hovered.
            m_DefaultEnterExitBehaviour.Exit(m_IxdedorComponentView != null ? m_IxdedorComponentView.gameObject : gameObject, pointerEventData);
        }
    }
}
