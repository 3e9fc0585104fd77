namespace CalmeTro.ViewR.Review
{
    /// <summary>
    /// The scene component that switches the review features (ReviewAccessor); nothing calls it
    /// through this interface.
    /// </summary>
    public interface IReviewAccessor
    {
    }
}
