using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK
{
    
    /// <summary>
    /// Groups toggle buttons. ActiveToggleButtonChanged carries no argument, so listeners must look
    /// up the active button themselves.
    /// </summary>
    public class ViewRToggleButtonGroup : MonoBehaviour
    {
        // Flag to allow only one ViewRToggleButton be turned on at a time       
        public bool ForceSingleToggle = false;

        public UnityEvent ActiveToggleButtonChanged = new UnityEvent();
    }
}
