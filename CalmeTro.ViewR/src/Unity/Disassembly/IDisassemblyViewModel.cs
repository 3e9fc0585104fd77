/*
 * Contract a UI uses to manage the dynamic and static disassembly node lists, run the simulation,
 * read the license state and react to scene changes; the two events signal list changes, and the
 * Get methods return ID-to-name maps.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Unity.Disassembly
{
    public interface IDisassemblyViewModel
    {
        #region Properties

        event EventHandler DynamicNodesChanged;
        event EventHandler StaticNodesChanged;
        Boolean IsDisassemblyModeActive { get; set; }

        #endregion

        #region Methods
        
        void AddSelectionToDynamicNodes();
        void AddSelectionToStaticNodes();
        void RemoveNodeFromDynamicNodes(String id);
        void RemoveNodeFromStaticNodes(String id);
        Dictionary<String, String> GetDynamicNodes();
        Dictionary<String, String> GetStaticNodes();
        void ToggleSimulation();
        bool? GetLicenseStatus();
        void SetInertia(float get);
        void OnSceneChanged();
        void Reset();

        #endregion
    }
}
