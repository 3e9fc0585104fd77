namespace CalmeTro.ViewR.RuntimePad
{
    using CalmeTro.ViewR.Common.Selection;
    using CalmeTro.ViewR.Common.User;
    using CalmeTro.ViewR.Data.Geometry;

    /// <summary>
    /// Interface for the displaying of further information of the selected Object
    /// </summary>
    public interface IRuntimePad
    {
        /// <summary>
        /// Show the further information of the given object
        /// </summary>
        /// <param name="selectable">Object which information should be displayed</param>
        /// <param name="user">the corresponding user</param>
        /// <param name="buttonPosition">used to correlate the button with the house, so the pad can have the same offset to the house as its button</param>
        /// <param name="buttonRotation">used to correlate the button with the house, so the pad can have the same offset to the house as its button</param>
        void ShowContent(ISelectable selectable, IUser user, Vector3 buttonPosition, Quaternion buttonRotation);

        /// <summary>
        /// Can be used to enforce hiding the runtime pad
        /// </summary>
        /// <param name="selectable">the selection</param>
        void HandleSelectionChanged(ISelectable selectable);

        /// <summary>
        /// Used to check if there is information for the given selectable
        /// </summary>
        /// <param name="selectable">the selectable</param>
        /// <returns>true if the runtime pad can be shown</returns>
        bool IsInformationAvailable(ISelectable selectable);
    }
}
