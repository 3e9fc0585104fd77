/*
 * Gives code one injectable object holding the three users bound under separate ids, so it needs
 * no id-qualified injections of its own.
 */
using Zenject;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// The three local users, as bound under their ids.
    /// </summary>
    public class ViewRUsers
    {
        /// <summary>
        /// The properties are set only here and never change afterwards.
        /// </summary>
        public ViewRUsers([Inject(Id = "HMDUser")] ViewRUser hmdUser,
            [Inject(Id = "ViewPortUser")] ViewRUser viewPortUser,
            [Inject(Id = "PowerwallUser")] ViewRUser powerwallUser)
        {
            HmdUser = hmdUser;
            ViewPortUser = viewPortUser;
            PowerwallUser = powerwallUser;
        }

        public ViewRUser HmdUser { get; }
        public ViewRUser ViewPortUser { get; }
        public ViewRUser PowerwallUser { get; }
    }
}
