/*
 * Builds the handler that converts SDK objects. It wires in one converter per supported component
 * type and hands the scene's power-wall and HMD users to the camera-attacher converter. The
 * converters run in the order listed here.
 */
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class SdkObjectHandlerFactory : MonoBehaviour
    {
        public ViewRUser Powerwall;
        public ViewRUser Hmd;
        public ISDKObjectsHandler Make()
        {
            return
                new SdkObjectsHandler(new ISDKObjectConverter[]
                {
                    new InfoPanelConverter(),
                    new CameraAttacherConverter(Powerwall, Hmd),
                    new ViewRButtonConverter(),
                    new ViewRToggleButtonConverter(),
                    new ViewRToggleButtonGroupConverter(),
                    new PointOfInterestConverter()
                });
        }
    }
}
