/*
 * Empty marker that derives from SDKObjectBase; InfoPanelConverter adds it to each pad it creates.
 */
using CalmeTro.ViewR.Unity.SDK.Interfaces;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class SDKPadObject : SDKObjectBase
    {
    }
}
