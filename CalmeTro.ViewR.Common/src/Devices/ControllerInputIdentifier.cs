namespace CalmeTro.ViewR.Common.Devices
{
    /// <summary>
    /// The inputs of a hand controller. The first members are the inputs a controller model
    /// registers; the others are the names callers use for the same inputs, so they share a value.
    /// TipButton, FrontButton, Button1 and KnobButton are buttons of other devices.
    /// </summary>
    public enum ControllerInputIdentifier
    {
        MenuClick,
        TriggerAxis,
        TriggerClick,
        TrackpadTouch,
        TrackpadClick,
        Trackpad,
        GripClick,
        GripAxis,
        TipButton,
        FrontButton,
        Button1,
        KnobButton,

        Menu = MenuClick,
        MenuButton = MenuClick,
        Trigger = TriggerAxis,
        Squeeze = TriggerAxis,
        TriggerButton = TriggerClick,
        TriggerClicked = TriggerClick,
        trigger_click = TriggerClick,
        TouchPad = Trackpad,
        TouchPadButton = TrackpadClick,
        GripButton = GripClick,
        hand_grip_click = GripClick
    }
}
