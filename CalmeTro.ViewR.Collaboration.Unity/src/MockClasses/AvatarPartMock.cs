/*
 * Implements IAvatarPart on a MonoBehaviour with plain auto-properties only. Each member just
 * returns what was last assigned; no scene objects are created, no text is updated and no counting
 * is done.
 */
using CalmeTro.ViewR.Unity.View;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.MockClasses
{
    public class AvatarPartMock : MonoBehaviour, IAvatarPart
    {
        public GameObject HandLeft { get; set; }

        public GameObject HandRight { get; set; }

        public GameObject Head { get; set; }

        public GameObject Feet { get; set; }

        public GameObject NameTagViewport { get; set; }

        public GameObject NameTagHmd { get; set; }

        public string DisplayName { get; set; }

        public int AvatarChangedCount { get; set; }

        public ITextMeshProText TextMeshProTextViewport { get; set; }

        public ITextMeshProText TextMeshProTextHmd { get; set; }
    }
}
