/*
 * Switches sets of MonoBehaviour components on or off together and records the resulting state in
 * IsActive. Start applies StartState, and subclasses choose the initial state by overriding it.
 */
using System;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Environment
{
    public class ScriptControllerBase : MonoBehaviour
    {
        [Tooltip("A List of MonoBehaviour components which will be toggled on button invoke")]
        [SerializeField] protected MonoBehaviour[] m_monoBehaviourTypesToToggle;

        [Tooltip("The parents which will be travesed to find these componets")]
        [SerializeField] protected Transform[] m_typeParents;
        public bool IsActive { get; private set; } = false;

        protected virtual bool StartState => true;

        public void SetIsActive(bool isActive)
        {
            foreach (var typeParent in m_typeParents)
            {
                foreach (var componentType in m_monoBehaviourTypesToToggle)
                {
                    // Each listed component serves only as a type sample. Its runtime type is
                    // searched under every parent, inactive objects included, and every match,
                    // derived types too, gets the new enabled value.
                    foreach (var type in typeParent.GetComponentsInChildren(componentType.GetType(), true))
                    {
                        (type as MonoBehaviour).enabled = isActive;
                    }
                }
            }

            IsActive = isActive;
        }
        
        private void Start()
        {
            SetIsActive(StartState);
        }

    }
}
