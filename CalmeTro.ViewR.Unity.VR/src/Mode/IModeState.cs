/*
 * A state-machine state that also exposes a display name.
 */
using CalmeTro.StateMachine;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public interface IModeState : IState
    {
        string Name { get; }
    }
}
