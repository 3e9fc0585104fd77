namespace CalmeTro.ViewR.Data.Component
{
    /// <summary>
    /// Marker for everything a node can hold in its component list.
    /// </summary>
    public interface IComponent
    {
    }
}
