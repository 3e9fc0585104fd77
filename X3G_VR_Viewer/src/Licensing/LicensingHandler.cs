/*
 * Decides once, at construction, whether the VR viewer feature is licensed by asking the app
 * manager about one fixed license identifier; the answer is not refreshed later.
 */
using System.Collections.Generic;
using CalmeTro.pConInterface;

namespace X3G_VR_Viewer.Licensing {
    public class LicensingHandler : ILicensingHandler {
        private const string LicenseID = "license.safenet:4060:10";

        public List<Feature> ActiveFeatures { get; }

        public LicensingHandler(IAppManagerAdapter appManager) {
            // None is always present, so the list is never empty.
            ActiveFeatures = new List<Feature> { Feature.None };

            if (appManager.IsFeatureEnabled(LicenseID)) {
                ActiveFeatures.Add(Feature.VRViewer);
            }
        }

        public bool IsVrViewerLicenseAvailable() {
            return ActiveFeatures.Contains(Feature.VRViewer);
        }

        public enum Feature {
            None = 0,
            VRViewer = 1
        }
    }
}
