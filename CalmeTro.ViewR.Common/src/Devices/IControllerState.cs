using CalmeTro.StateMachine;

namespace CalmeTro.ViewR.Common.Devices
{
    /// <summary>
    /// A mode of a controller, found by its unique ID.
    /// </summary>
    public interface IControllerState : IState
    {
        string ID { get; }
    }

    /// <summary>
    /// A function a controller mode offers.
    /// </summary>
    public interface IControllerStateFunction
    {
    }

    /// <summary>
    /// Switches a controller between its modes.
    /// </summary>
    public interface IControllerStateMachine
    {
    }
}
