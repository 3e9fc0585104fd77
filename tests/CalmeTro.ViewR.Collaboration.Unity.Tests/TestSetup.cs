using System;
using System.IO;
using CalmeTro.Networklib;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Unity.Tests
{
    [SetUpFixture]
    public class TestSetup
    {
        private string m_Home;
        private string m_TempHome;

        // The collaboration server takes the local address: keep it on this machine. The avatar
        // importer keeps its files below the user's home: a temporary one.
        [OneTimeSetUp]
        public void KeepToLoopbackAndATemporaryHome()
        {
            Helper.LocalIPAddressOverride = "127.0.0.1";
            m_Home = Environment.GetEnvironmentVariable("HOME");
            m_TempHome = Path.Combine(Path.GetTempPath(), "ViewRCollaborationTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_TempHome);
            Environment.SetEnvironmentVariable("HOME", m_TempHome);
        }

        [OneTimeTearDown]
        public void RemoveTheTemporaryHome()
        {
            Environment.SetEnvironmentVariable("HOME", m_Home);
            Directory.Delete(m_TempHome, true);
        }
    }
}
