namespace CalmeTro.ViewR.Common.Devices
{
    /// <summary>
    /// The hand a controller is held in.
    /// </summary>
    public enum DeviceIdentifier
    {
        Left,
        RightHand
    }
}
