using System;

namespace CalmeTro.ViewR.Common.Devices
{
    /// <summary>
    /// A hand controller whose inputs report their values to listeners. T is the input's value
    /// type (bool for buttons, float for axes, a 2D vector for pads); adding a listener returns
    /// false when the controller has no such input of that type.
    /// </summary>
    public interface IController
    {
        DeviceIdentifier Identifier { get; }
        bool AddListener<T>(ControllerInputIdentifier identifier, Action<T> eventDelegate);
        bool RemoveListener<T>(ControllerInputIdentifier identifier, Action<T> eventDelegate);
        void HapticPulse(float duration, float frequency, float amplitutde);
    }
}
