/*
 * Component holding an array of MetaData entries that callers can replace.
 */
namespace CalmeTro.ViewR.Data.Component
{
    public class MetaDataComponent : IComponent
    {
        public MetaData[] MetaData { get; set; }
    }
}
