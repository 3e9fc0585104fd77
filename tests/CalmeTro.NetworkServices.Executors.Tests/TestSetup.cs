using System;
using System.IO;
using CalmeTro.Networklib;
using NUnit.Framework;
using UnityEngine;
using UnityHost;

namespace CalmeTro.NetworkServices.Executors.Tests
{
    [SetUpFixture]
    public class TestSetup
    {
        private static readonly string Dir = TestContext.CurrentContext.TestDirectory;

        // Servers without a name take the local address: keep them on this machine. The main scene
        // with the example's StreamingAssets.
        [OneTimeSetUp]
        public void KeepLocalAddressOnLoopback()
        {
            Helper.LocalIPAddressOverride = "127.0.0.1";
            Application.streamingAssetsPath = Path.Combine(Dir, "StreamingAssets");
            Application.dataPath = Path.Combine(Dir, "ViewR_Data");
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "viewr-executors-tests-" + Guid.NewGuid().ToString("N"));
            Engine.AddScene(1, "Main", MainScene.Build);
        }

        // ViewR's avatar importer and the plug-ins keep their files below the user folder: the test
        // host's own HOME (test.runsettings), removed afterwards with persistentDataPath.
        [OneTimeTearDown]
        public void RemoveUserFolder()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.EndsWith("CalmeTro.NetworkServices.Executors.Tests.home") && Directory.Exists(home))
                Directory.Delete(home, true);
            if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
        }
    }
}
