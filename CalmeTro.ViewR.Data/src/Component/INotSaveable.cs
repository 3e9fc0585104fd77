namespace CalmeTro.ViewR.Data.Component
{
    /// <summary>
    /// Marks a component that is not written when the scene is saved.
    /// </summary>
    public interface INotSaveable
    {
    }
}
