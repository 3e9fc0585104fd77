using System;
using System.IO;
using CalmeTro.Networklib;
using NUnit.Framework;

namespace CalmeTro.NetworkServices.Executors.Tests
{
    [SetUpFixture]
    public class TestSetup
    {
        // Servers without a name take the local address: keep them on this machine.
        [OneTimeSetUp]
        public void KeepLocalAddressOnLoopback()
        {
            Helper.LocalIPAddressOverride = "127.0.0.1";
        }

        // ViewR's avatar importer and the plug-ins keep their files below the user folder: the test
        // host's own HOME (test.runsettings), removed afterwards.
        [OneTimeTearDown]
        public void RemoveUserFolder()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.EndsWith("CalmeTro.NetworkServices.Executors.Tests.home") && Directory.Exists(home))
                Directory.Delete(home, true);
        }
    }
}
