/*
 * Turns the physics simulation on and off. It adds, changes the kind of, or removes
 * IxdedorComponent entries on scene nodes and tracks the ones it added. ToggleSimulation flips
 * their IsActive, the simulation's active flag, the pointer tool and the floor mesh together.
 * ComponentLocator finds the dynamic view that the pointer behaviours act on, and two hierarchy
 * queries find static or dynamic parts above or below a node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Disassembly;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    /// <summary>
    /// Walks up from the given transform to the first IxdedorComponentView marked dynamic; null if
    /// there is none up to the root.
    /// </summary>
    public static class ComponentLocator {
        public static IxdedorComponentView GetFirstDynamic(Transform gameObject) {
            while (true) {
                // The search starts at the given transform itself; a view that is not dynamic does
                // not stop it, and its parents are still searched.
                if (gameObject == null) {
                    return null;
                }
                
                var component = gameObject.GetComponent<IxdedorComponentView>();

                if (component != null && component.IsDynamic) {
                    return component;
                }

                gameObject = gameObject.parent;
            }
        }
    }

    public class IxdedorSimulationController : ISimulationController {
        private readonly IIxdedorFactory m_IxdedorFactory;
        private readonly GameObject m_Floor;
        private readonly IVRPointerEventSystem m_PointerEventSystem;
        private readonly IIxdedorDragBehaviour m_IxdedorDragBehaviour;
        private readonly IIxdedorClickBehaviour m_IxdedorClickBehaviour;
        private readonly IIxdedorEnterExitBehaviour m_IxdedorEnterExitBehaviour;
        private readonly IPhysicsSettings m_PhysicsSettings;
        /// <summary>
        /// Starts false, so the first ToggleSimulation turns the simulation on.
        /// </summary>
        private bool m_IxdedorActive;
        private GUIStyle m_GUIStyle;
        private IIxdedorMesh m_FloorMesh;
        private IIxdedorSimulation m_IxdedorSimulation;

        public bool IsSimulationActive
        {
            get => m_IxdedorActive;
        }

        /// <summary>
        /// Only components that passed through AddOrUpdateIxdedorComponent are tracked;
        /// ToggleSimulation sets IsActive on these alone.
        /// </summary>
        private readonly List<IxdedorComponent> m_AddedComponents = new List<IxdedorComponent>();

        public IxdedorSimulationController(IIxdedorFactory ixdedorFactory, GameObject floor,
            IVRPointerEventSystem pointerEventSystem, IIxdedorDragBehaviour ixdedorDragBehaviour,
            IIxdedorClickBehaviour ixdedorClickBehaviour, IIxdedorEnterExitBehaviour ixdedorEnterExitBehaviour,
            IPhysicsSettings physicsSettings) {
            m_IxdedorFactory = ixdedorFactory;
            m_Floor = floor;
            m_PointerEventSystem = pointerEventSystem;
            m_IxdedorDragBehaviour = ixdedorDragBehaviour;
            m_IxdedorClickBehaviour = ixdedorClickBehaviour;
            m_IxdedorEnterExitBehaviour = ixdedorEnterExitBehaviour;
            m_PhysicsSettings = physicsSettings;


            m_IxdedorSimulation = m_IxdedorFactory.Make<IIxdedorSimulation>();
        }
        
        /// <summary>
        /// Starts at the node's parent, so the node itself is never returned. Ancestors whose first
        /// IxdedorComponent has the other kind are passed over, not treated as a stop.
        /// </summary>
        public INode GetFirstParentNodeContainingIxdedorComponent(INode node, bool isDynamic) {
            INode parentNode = null;

            while (true)
            {
                parentNode = node.Parent;

                if (parentNode == null)
                {
                    return null;
                }

                var ixdedorComponent = parentNode.Components.OfType<IxdedorComponent>()
                    .FirstOrDefault();

                if (ixdedorComponent != null && ixdedorComponent.IsDynamic == isDynamic)
                {
                    return parentNode;
                }

                node = parentNode;
            }
        }

        /// <summary>
        /// Pre-order walk over all descendants, excluding the node itself. A match's subtree is
        /// still searched: for a dynamic B with a dynamic child C under A, asking A for dynamic
        /// parts gives [B, C].
        /// </summary>
        public List<INode> GetIxdedorComponentTypesInChildren(INode node, bool isDynamic) {
            var result = new List<INode>();

            foreach (var child in node.Children)
            {
                var ixdedorComponent =
                    child.Components.OfType<IxdedorComponent>().FirstOrDefault();

                if (ixdedorComponent != null && ixdedorComponent.IsDynamic == isDynamic)
                {
                    result.Add(child);
                }

                result.AddRange(GetIxdedorComponentTypesInChildren(child, isDynamic));
            }

            return result;
        }

        /// <summary>
        /// A node carries at most one IxdedorComponent; an existing one is reused and only its kind
        /// changes.
        /// </summary>
        public void AddOrUpdateIxdedorComponent(INode node, bool isDynamic) {
            var foundIxdedorComponent =
                node.Components.OfType<IxdedorComponent>().FirstOrDefault();

            IxdedorComponent newIxdedorComponent = null;
            if (foundIxdedorComponent == null)
            {
                // A new component starts inactive even while the simulation runs, and stays so
                // until ToggleSimulation next sets every tracked component.
                newIxdedorComponent = new IxdedorComponent(isDynamic);
                node.Components.Add(newIxdedorComponent);
            }
            else
            {
                foundIxdedorComponent.IsDynamic = isDynamic;
                newIxdedorComponent = foundIxdedorComponent;
            }
            
            // A reused component may already be tracked; this check keeps it from being listed
            // twice.
            if (!m_AddedComponents.Contains(newIxdedorComponent))
            {
                m_AddedComponents.Add(newIxdedorComponent);
            }
        }

        /// <summary>
        /// Only the first IxdedorComponent is removed; a node without one is left unchanged.
        /// </summary>
        public void RemoveIxdedorComponent(INode node) {
            var foundIxdedorComponent =
                node.Components.OfType<IxdedorComponent>().FirstOrDefault();

            if (foundIxdedorComponent != null)
            {
                node.Components.Remove(foundIxdedorComponent);
                m_AddedComponents.Remove(foundIxdedorComponent);
            }
        }

        public void ToggleSimulation() {
            // The flag is flipped first so that the simulation and every tracked component receive
            // the new value.
            m_IxdedorActive = !m_IxdedorActive;
            m_IxdedorSimulation.SetActive(m_IxdedorActive);
            m_AddedComponents.ForEach(x => x.IsActive = m_IxdedorActive);

            if (m_IxdedorActive)
            {
                m_PointerEventSystem.PointerTool = CreateIxdedorPointerTool();
                // A floor mesh is made on each activation and destroyed on deactivation.
                m_FloorMesh = m_IxdedorFactory.Make<IIxdedorMesh>(m_Floor);
            }
            else
            {
                // A new SinglePointerTool replaces the dual tool, so pointer input no longer goes
                // through the dynamic-part lookups.
                m_PointerEventSystem.PointerTool = new SinglePointerTool();
                m_FloorMesh?.Destroy();
            }
        }

        public void SetInertia(float newInertia) {
            // Written into the shared settings object, which the drag and anti-gravity code also
            // hold.
            m_PhysicsSettings.Inertia = newInertia;
        }

        public ComponentState GetIxdedorComponentStatus(IList<IComponent> components)
        {
            var ixdedorComponents = components.OfType<IxdedorComponent>().ToArray();
            // Only the first IxdedorComponent counts when there are several.
            if (ixdedorComponents.Length < 1)
            {
                return ComponentState.Null;
            }

            // For example, a node whose first IxdedorComponent is dynamic reports Dynamic, and a
            // node with none reports Null.
            return ixdedorComponents[0].IsDynamic ? ComponentState.Dynamic : ComponentState.Static;
        }

        private IPointerTool CreateIxdedorPointerTool()
        {
            // Enter, click and drag all go through the Ixdedor behaviours, which retarget them to
            // the dynamic part.
            return new DualPointerTool(m_IxdedorEnterExitBehaviour,
                m_IxdedorClickBehaviour, m_IxdedorDragBehaviour);
        }
    }
}
