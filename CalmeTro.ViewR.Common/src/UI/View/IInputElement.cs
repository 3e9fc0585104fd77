namespace CalmeTro.ViewR.Common.UI.View
{
    /// <summary>
    /// An element of the user interface that takes input.
    /// </summary>
    public interface IInputElement
    {
    }
}
