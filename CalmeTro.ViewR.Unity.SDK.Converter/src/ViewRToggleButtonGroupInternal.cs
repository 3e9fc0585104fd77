/*
 * Collects the toggle buttons on its direct children at Start and listens for any of them
 * switching on. When single-toggle is set, it turns the other buttons off before raising
 * ActiveToggleButtonChanged.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class ViewRToggleButtonGroupInternal : SDKObjectBase
    {
        public bool ForceSingleToggle = false;
        public UnityEvent ActiveToggleButtonChanged = new UnityEvent();
        private List<ViewRToggleButtonInternal> m_childButtons = new List<ViewRToggleButtonInternal>();

        public new void Start()
        {
            // Iterating a Transform yields direct children only, so buttons deeper in the
            // hierarchy are not part of the group.
            foreach (Transform child in transform)
            {
                var btn = child.GetComponent<ViewRToggleButtonInternal>();
                if (btn != null)
                    m_childButtons.Add(btn);
            }

            m_childButtons.ForEach(x => x.ToggleChanged += ToggleButtonToggledOn);
        }

        private void ToggleButtonToggledOn(ViewRToggleButtonInternal sender, bool value)
        {
            // Switch-off events are ignored, which also keeps the SetToggleOff calls below from
            // turning further buttons off.
            if (!value) return;

            // In single-toggle mode the other buttons are switched off before ActiveToggleButtonChanged is raised.
            if (ForceSingleToggle)
            {
                m_childButtons.ForEach(x =>
                {
                    // The sender is skipped. Its IsOn is still false at this point, because
                    // SetToggleOn raises ToggleChanged before setting it.
                    if (x != sender && x.IsOn)
                    {
                        x.SetToggleOff();
                    }
                });
            }
            ActiveToggleButtonChanged?.Invoke();
        }
    }
}
