/*
 * Plain IMetaInformation implementation whose name, value and Inherit flag are set in the
 * constructor and stay writable afterwards.
 */
namespace CalmeTro.ViewR.Data.Hierarchy
{
    public class StaticMetaInformation : IMetaInformation
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public bool Inherit { get; set; }

        public StaticMetaInformation(string name, object value, bool inherit)
        {
            Name = name;
            Value = value;
            Inherit = inherit;
        }
    }
}
