/*
 * Contract for a named, settable value paired with an Inherit flag.
 */
namespace CalmeTro.ViewR.Data.Hierarchy
{
    public interface IMetaInformation
    {
        string Name { get; set; }
        object Value { get; set; }
        bool Inherit { get; set; }
    }
}
