namespace CalmeTro.ViewR.Common.Interrupt
{
    /// <summary>
    /// Something running that can be told to stop early.
    /// </summary>
    public interface IInterruptable
    {
        void OnInterrupt();
    }
}
