/*
 * Contract for the physics side: adding, updating and removing node components, querying component
 * kinds up and down the hierarchy, and toggling the simulation.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.Unity.Disassembly
{
    public interface ISimulationController
    {
        bool IsSimulationActive { get; }

        INode GetFirstParentNodeContainingIxdedorComponent(INode node, Boolean isDynamic);

        List<INode> GetIxdedorComponentTypesInChildren(INode node, Boolean isDynamic);

        void AddOrUpdateIxdedorComponent(INode node, Boolean isDynamic);

        void RemoveIxdedorComponent(INode nodeViewModel);

        void ToggleSimulation();

        void SetInertia(float value);

        /// <summary>
        /// Callers treat Null as no component and anything other than Dynamic as static.
        /// </summary>
        ComponentState GetIxdedorComponentStatus(IList<IComponent> rootNodeComponents);
    }
}
