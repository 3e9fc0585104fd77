using CalmeTro.ViewR.Data;

namespace CalmeTro.ViewR.Common.Component
{
    /// <summary>
    /// A component view model that carries metadata entries.
    /// </summary>
    public interface IMetaDataProvider
    {
        MetaData[] MetaData { get; }
    }
}
