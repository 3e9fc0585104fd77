/*
 * Reads the powerwall start values once, in the constructor, from a layout file under the folder
 * given by WindowsHelper.GetLocalLowPath(), and exposes them through InitialPowerwallConfigData.
 * If the file exists, its JSON is parsed into a dictionary and LoadConfigData takes the camera
 * position, immersive mode and screen centre from two nested objects. If it does not exist, fixed
 * defaults are used instead.
 */
using System.Collections.Generic;
using System.IO;
using CalmeTro.ViewR.Data.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace X3G_VR_Viewer.Configuration
{
    public class InitialPowerwallConfigLoader : IInitialPowerwallConfigLoader
    {
        private const string VendorName = "SYNEVEL-Norlevan GmbH";
        private const string PConVr = "pConVR";
        private const string ConfigDir = "Config";
        private const string ConfigFile = "AdvancedLayout";

        public InitialPowerwallConfigData InitialPowerwallConfigData { get; }

        public InitialPowerwallConfigLoader()
        {
            string path = Path.Combine(WindowsHelper.GetLocalLowPath(), VendorName, PConVr, ConfigDir, ConfigFile);
            if (File.Exists(path))
            {
                var json = File.ReadAllText(path);
                // Json.NET turns nested objects inside a Dictionary<string, object> into JObject
                // values, and the casts in LoadConfigData depend on that.
                var dict = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
                InitialPowerwallConfigData = LoadConfigData(dict);
            }
            else // file does not exist, continue with default initial config data 
            {
                // The defaults apply only when the file is absent; errors while parsing an
                // existing file or looking up its keys propagate out of the constructor.
                InitialPowerwallConfigData = new InitialPowerwallConfigData(new Vector3(0, 1.5f, 0), 0, -1.5f, Vector3.Zero);
            }
        }

        private InitialPowerwallConfigData LoadConfigData(IDictionary<string, object> configDict)
        {
            var advancedScreenRigModel = (JObject) configDict["m_AdvancedScreenRigModel"];
            var cameraPositionJson = (JObject) advancedScreenRigModel["m_CameraPosition"];

            var advancedScreenModel = (JObject) configDict["m_AdvancedScreenModel"];
            var screenModelCenterJson = (JObject) advancedScreenModel["m_Center"];

            return new InitialPowerwallConfigData(
                new Vector3(
                    (float) cameraPositionJson["x"],
                    (float) cameraPositionJson["y"],
                    (float) cameraPositionJson["z"]),
                (int) advancedScreenRigModel["m_ImmversiveMode"],
                -(float) cameraPositionJson["z"],
                new Vector3(
                    (float) screenModelCenterJson["x"],
                    (float) screenModelCenterJson["y"],
                    (float) screenModelCenterJson["z"]));
        }
    }
}
