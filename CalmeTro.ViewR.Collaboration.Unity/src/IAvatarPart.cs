using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    /// <summary>
    /// Provides an interface to handle the parts of an avatar.
    /// </summary>
    public interface IAvatarPart
    {
        /// <summary>
        /// Every part is a settable reference, so any holder of the interface can swap it.
        /// </summary>
        GameObject HandLeft { get; set; }

        GameObject HandRight { get; set; }

        GameObject Head { get; set; }

        GameObject Feet { get; set; }

        GameObject NameTagViewport { get; set; }

        GameObject NameTagHmd { get; set; }

        string DisplayName { get; set; }

        int AvatarChangedCount { get; set; }
    }
}
