/*
 * Contract for switching among registered modes, starting from a DefaultMode, with a notification
 * whenever the current mode changes.
 */
using System;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public interface IModeController
    {
        event Action<IModeState> ModeChanged;
        IModeState CurrentMode { get; }
        bool TryActivateMode<T>() where T : IModeState;
        bool TryActivateMode(Type type);
        bool TryDeactivateMode();
        void RegisterMode(IModeState mode);
        void Initialize(DefaultMode initialMode);
    }
}
