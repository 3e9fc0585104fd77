// Namespaces that files of this folder import but take no type from (Logger in IDataBody and
// PointCloudInterfaceWriter; Unity.Data.* in the PLY files and PointCloudImporterBase; the Common
// ones in PointCloudSettingsProvider and PointCloudComponentViewModel); declared here so those
// usings resolve.
namespace Logger
{
}

namespace CalmeTro.ViewR.Unity.Data.Geometry
{
}

namespace CalmeTro.ViewR.Unity.Data.Hierarchy
{
}

namespace CalmeTro.ViewR.Common.Constants
{
}

namespace CalmeTro.ViewR.Common.Messaging
{
}

namespace CalmeTro.ViewR.Common.Serialize
{
}

namespace CalmeTro.ViewR.Common.Settings
{
}

namespace CalmeTro.ViewR.Common.UI.Enums
{
}

namespace CalmeTro.ViewR.Common.UI.Routes
{
}
