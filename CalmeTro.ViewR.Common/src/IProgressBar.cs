namespace CalmeTro.ViewR.Common
{
    /// <summary>
    /// A progress display that is only written to.
    /// </summary>
    public interface IProgressBar
    {
        float Progress { set; }
        bool IsEnabled { set; }
    }
}
