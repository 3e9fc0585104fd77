using System;
using System.IO;
using CalmeTro.Networklib;
using NUnit.Framework;

namespace CalmeTro.NetworkServices.Executors.Tests
{
    [SetUpFixture]
    public class TestSetup
    {
        private string m_Home;
        private string m_TempHome;

        // Servers without a name take the local address: keep them on this machine. ViewR's avatar
        // importer and the plug-ins keep their files below the user's home: a temporary one.
        [OneTimeSetUp]
        public void KeepToLoopbackAndATemporaryHome()
        {
            Helper.LocalIPAddressOverride = "127.0.0.1";
            m_Home = System.Environment.GetEnvironmentVariable("HOME");
            m_TempHome = Path.Combine(Path.GetTempPath(), "ViewRExecutorsTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_TempHome);
            System.Environment.SetEnvironmentVariable("HOME", m_TempHome);
        }

        [OneTimeTearDown]
        public void RemoveTheTemporaryHome()
        {
            System.Environment.SetEnvironmentVariable("HOME", m_Home);
            Directory.Delete(m_TempHome, true);
        }
    }
}
