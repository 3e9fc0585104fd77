// Namespaces that files of this folder import but take no type from (CalmeTro.Logging in four
// readers, Data.Component.Geometry in InternalElementCreator); declared here so those usings resolve.
namespace CalmeTro.Logging
{
}

namespace CalmeTro.ViewR.Data.Component.Geometry
{
}
