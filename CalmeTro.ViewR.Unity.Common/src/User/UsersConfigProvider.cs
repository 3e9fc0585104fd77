/*
 * Joins Unity's streaming assets folder with the relative path below and has the injected JSON
 * loader turn that file into a UsersDataConfigFile.
 */
using System.IO;
using CalmeTro.ViewR.IO.Utils;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// Reads the users config from StreamingAssets/Config/UsersDataConfig.json.
    /// </summary>
    public class UsersConfigProvider : IUsersConfigProvider
    {
        public const string UsersConfigFilePath = "Config/UsersDataConfig.json";

        private readonly IJsonFileLoader m_JsonFileLoader;

        public UsersConfigProvider(IJsonFileLoader jsonFileLoader)
        {
            m_JsonFileLoader = jsonFileLoader;
        }

        public UsersDataConfigFile LoadUserData()
        {
            // Each call reads the file again; nothing is cached here, so edits to the file show up
            // on the next call.
            return m_JsonFileLoader.Load<UsersDataConfigFile>(Path.Combine(Application.streamingAssetsPath, UsersConfigFilePath));
        }
    }
}
