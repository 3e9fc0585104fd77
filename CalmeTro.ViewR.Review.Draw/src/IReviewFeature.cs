namespace CalmeTro.ViewR.Review {
    /// <summary>
    /// Object is able to be activatable for review feature and to contains review data.
    /// </summary>
    public interface IReviewFeature {
        /// <summary>
        /// True if the store supports reviewing, false if not
        /// </summary>
        bool Active { get; set; }
    }
}
