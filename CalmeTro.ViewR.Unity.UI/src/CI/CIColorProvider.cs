/*
 * Colors the Image on the same GameObject from the shared CI data. The base class's Awake calls
 * OnCIDataAvailable, which takes the first color entry whose identifier equals m_ColorIdentifier.
 */
using System.Linq;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.UI;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.CI {
    public class CIColorProvider : CIDataProviderBase {
        [SerializeField]
        private string m_ColorIdentifier = default;

        public override void OnCIDataAvailable() {
            var img = GetComponent<Image>();

            if (img == null) return;

            if (m_LoadedData != null) {
                // With no match, the image keeps its current color.
                var data = m_LoadedData.Colors.FirstOrDefault(s => s.Identifier == m_ColorIdentifier);
                if (data != null) {
                    img.color = data.Value;
                }
            }
        }
    }
}
