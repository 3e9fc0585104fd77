namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// An item a user can select; SelectableParent is the next selectable item above it, or null.
    /// </summary>
    public interface ISelectable
    {
        ISelectable SelectableParent { get; }
        bool IsSelectable { get; set; }
    }
}
