namespace CalmeTro.ViewR.Common.UI.ViewModel
{
    /// <summary>
    /// Base of the view models; the change notification comes from ObservableObject.
    /// </summary>
    public abstract class ViewModelBase : ObservableObject
    {
    }
}
