namespace CalmeTro.ViewR.Common.Component
{
    /// <summary>
    /// View model of one component of a node.
    /// </summary>
    public interface IComponentViewModel
    {
        bool IsEnabled { get; set; }
    }
}
