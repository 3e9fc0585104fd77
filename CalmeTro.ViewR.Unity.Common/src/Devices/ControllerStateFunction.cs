/*
 * Wraps an action with a name, description and sprite path; OnInvoke runs every handler on Invoke,
 * starting with the constructor's action.
 */
using CalmeTro.ViewR.Common.Devices;
using System;

namespace CalmeTro.ViewR.Unity.Common.Devices
{
    public class ControllerStateFunction : IControllerStateFunction
    {
        public event Action Invoke;

        public string Name { get; set; }
        public string Description { get; set; }
        public string SpritePath { get; set; }

        public void OnInvoke()
        {
            // With no handlers attached, OnInvoke does nothing.
            Invoke?.Invoke();
        }

        public ControllerStateFunction(Action invokeAction)
        {
            Invoke += invokeAction;
        }
    }
}
