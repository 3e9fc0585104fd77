namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// The users config: the settings of each of the three local users.
    /// </summary>
    public class UsersDataConfigFile
    {
        public UserData HMDUser { get; set; }
        public UserData ViewPortUser { get; set; }
        public UserData PowerwallUser { get; set; }
    }
}
