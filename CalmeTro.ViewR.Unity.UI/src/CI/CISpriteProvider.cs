/*
 * Sets the sprite of the Image on the same GameObject from the shared CI data, using the first
 * sprite entry whose identifier equals m_SpriteIdentifier.
 */
using System.Linq;
using CalmeTro.ViewR.Unity.Common.UI;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.CI {
    public class CISpriteProvider : CIDataProviderBase {

        [SerializeField]
        private string m_SpriteIdentifier = default;

        public override void OnCIDataAvailable() {
            var img = GetComponent<Image>();

            if (img == null) return;

            if (m_LoadedData != null) {
                // If there is no match or no Image component, nothing changes.
                var data = m_LoadedData.Sprites.FirstOrDefault(s => s.Identifier == m_SpriteIdentifier);
                if (data != null) {
                    img.sprite = data.Value;
                }
            }
        }
    }
}
