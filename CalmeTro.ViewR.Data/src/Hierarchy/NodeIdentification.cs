/*
 * Enumerates node identification kinds such as Id, Name and Path.
 */
namespace CalmeTro.ViewR.Data.Hierarchy
{
    public enum NodeIdentification
    {
        Id, Name, Path, Guid, Primary, Secondary, DbEntityGuid
    }
}
