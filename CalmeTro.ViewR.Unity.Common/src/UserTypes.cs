using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common
{
    /// <summary>
    /// Kinds of display setup a user can have. Virtual, Local and Powerwall are the names the
    /// installers use for the same three.
    /// </summary>
    public enum UserTypes { HMDUser, ViewPortUser, PowerwallUser, Virtual = HMDUser, Local = ViewPortUser, Powerwall = PowerwallUser }
}
