namespace CalmeTro.ViewR.Common.UI.Data
{
    /// <summary>
    /// An object whose properties can be bound to a source.
    /// </summary>
    public interface IDataBindingTarget
    {
        void SetBinding(DataBinding pDataBinding, string pTargetProperty);
    }
}
