using Zenject;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// Makes the user of a user type (bound with BindFactory).
    /// </summary>
    public class ViewRUserFactory : PlaceholderFactory<UserTypes, ViewRUser>
    {
    }
}
