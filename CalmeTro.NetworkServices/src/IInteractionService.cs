/*
 * Lists interaction options as settable values. There are boolean switches for work mode, grab
 * mode, feet and hand visualization, and three snap flags, plus float increments for translation
 * and rotation snapping. Every option has a setter, a callback query and a change event, all
 * sharing the same name stem.
 */
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices
{
    public interface IInteractionService
    {
        event EventHandler<ProcessEventArgs> WorkModeEnabledChanged;
        event EventHandler<ProcessEventArgs> GrabModeEnabledChanged;
        event EventHandler<ProcessEventArgs> FeetVisualizationEnabledChanged;
        event EventHandler<ProcessEventArgs> HandVisualizationEnabledChanged;
        event EventHandler<ProcessEventArgs> TransformationSnapEnabledChanged;
        event EventHandler<ProcessEventArgs> TransformSnapIncrementChanged;
        event EventHandler<ProcessEventArgs> RotationSnapEnabledChanged;
        /// <summary>
        /// SnapEnabled sits beside the separate transformation and rotation snap flags, and this
        /// interface does not define how they combine.
        /// </summary>
        event EventHandler<ProcessEventArgs> SnapEnabledChanged;
        event EventHandler<ProcessEventArgs> RotationSnapIncrementChanged;

        void SetWorkModeEnabled(bool isEnabled);
        void SetGrabModeEnabled(bool isEnabled);
        void SetFeetVisualizationEnabled(bool isEnabled);
        void SetHandVisualizationEnabled(bool isEnabled);
        void SetTransformationSnapEnabled(bool isEnabled);
        /// <summary>
        /// The increment is a float with no range or unit fixed by this contract.
        /// </summary>
        void SetTransformSnapIncrement(float value);
        void SetRotationSnapEnabled(bool isEnabled);
        void SetSnapEnabled(bool isEnabled);
        void SetRotationSnapIncrement(float value);

        /// <summary>
        /// Each query delivers its value through the callback, so the result is not available as a
        /// return value.
        /// </summary>
        void RequestDataWorkModeEnabled(Action<bool> responseReceiver);
        void RequestDataGrabModeEnabled(Action<bool> responseReceiver);
        void RequestDataFeetVisualizationEnabled(Action<bool> responseReceiver);
        void RequestDataHandVisualizationEnabled(Action<bool> responseReceiver);
        void RequestDataTransformationSnapEnabled(Action<bool> responseReceiver);
        void RequestDataTransformSnapIncrement(Action<float> responseReceiver);
        void RequestDataRotationSnapEnabled(Action<bool> responseReceiver);
        void RequestDataSnapEnabled(Action<bool> responseReceiver);
        void RequestDataRotationSnapIncrement(Action<float> responseReceiver);
    }
}
