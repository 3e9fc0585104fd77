using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common
{
    /// <summary>
    /// Kinds of display setup a user can have.
    /// </summary>
    public enum UserTypes { HMDUser, ViewPortUser, PowerwallUser }
}
