using System.IO;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Unity.Tests
{
    [SetUpFixture]
    public class TestSetup
    {
        // The players' avatar importer keeps its folder below HOME (Setup.Tests' test.runsettings): it goes again.
        [OneTimeTearDown]
        public void RemoveTheHome()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.Contains("Setup.Tests.home") && Directory.Exists(home)) Directory.Delete(home, true);
        }
    }
}
