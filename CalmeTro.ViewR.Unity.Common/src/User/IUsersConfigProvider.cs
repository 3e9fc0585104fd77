/*
 * Contract for loading the users config file data through LoadUserData.
 */
using CalmeTro.ViewR.IO.Utils;
using CalmeTro.ViewR.Unity.Utils;
using Newtonsoft.Json;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.User
{
    public interface IUsersConfigProvider
    {
        UsersDataConfigFile LoadUserData();
    }
}
