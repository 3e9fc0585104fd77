using System.IO;
using NUnit.Framework;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>Removes the player folders (StreamingAssets, data, saved scenes) after the run.</summary>
    [SetUpFixture]
    public class TempFolder
    {
        [OneTimeTearDown]
        public void Remove()
        {
            if (Directory.Exists(MainScenePart.Root))
                Directory.Delete(MainScenePart.Root, true);
        }
    }
}
