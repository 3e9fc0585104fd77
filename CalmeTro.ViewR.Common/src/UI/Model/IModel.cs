namespace CalmeTro.ViewR.Common.UI.Model
{
    /// <summary>
    /// The data a view shows, registered entry by entry.
    /// </summary>
    public interface IModel
    {
        void RegisterModelData<T>(ModelDataBase<T> modelData);
    }

    /// <summary>
    /// One value of a model under its identifier, e.g. "Text.QuickSettings".
    /// </summary>
    public class ModelDataBase<T>
    {
        public ModelDataBase(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; }
        public T GenericValue { get; set; }
    }
}
