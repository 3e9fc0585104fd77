/*
 * Controls a simulation by toggling disassembly mode and anti-gravity, setting inertia, and moving
 * nodes into or out of the dynamic and static sets. Additions take the current selection, while
 * removals take an id. Current state is read through callback queries, and the node sets arrive as
 * string-to-string dictionaries.
 */
using CalmeTro.Networklib;
using System;
using System.Collections.Generic;

namespace CalmeTro.NetworkServices.Simulation
{
    public interface ISimulationService
    {
        event EventHandler<ProcessEventArgs> DataChanged;
        event EventHandler<ProcessEventArgs> GravityChanged;
        event EventHandler<ProcessEventArgs> NodesChanged;

        void RequestCurrentStatusSimulation(Action<bool> responseReceiver);
        void RequestCurrentStatusAntiGravity(Action<bool> responseReceiver);
        void RequestCurrentDataInertia(Action<float> responseReceiver);
        void RequestCurrentDataDynamicNodes(Action<Dictionary<string, string>> responseReceiver);
        void RequestCurrentDataStaticNodes(Action<Dictionary<string, string>> responseReceiver);
        /// <summary>
        /// License status is a nullable bool, so receivers must handle null as well as true and
        /// false.
        /// </summary>
        void RequestCurrentStatusLicense(Action<bool?> responseReceiver);

        void ToggleDisassemblyModeActive();
        void ToggleAntiGravity();
        void AddCurrentSelectionToDynamicParts();
        void AddCurrentSelectionToStaticParts();
        void RemoveNodeFromDynamicParts(string id);
        void SetInertia(float value);
        void RemoveNodeFromStaticParts(string id);
    }
}
