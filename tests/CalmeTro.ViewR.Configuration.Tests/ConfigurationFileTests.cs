/*
 * Round-trips ConfigurationFile through JSON on disk. Save writes the settings, Load reads them
 * back into a new instance, and the raw JSON is checked for a single Environment object. SetUp
 * gives each test its own temp path, and TearDown deletes it.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace CalmeTro.ViewR.Configuration.Tests
{
    [TestFixture]
    public class ConfigurationFileTests
    {
        private string m_Path;

        [SetUp]
        public void CreatePath()
        {
            // A GUID in the name keeps repeated or concurrent runs from sharing a file.
            m_Path = Path.Combine(Path.GetTempPath(), "viewr-config-" + Guid.NewGuid().ToString("N") + ".json");
        }

        [TearDown]
        public void DeleteFile()
        {
            // File.Delete ignores a path that does not exist, so teardown also works when a test
            // never wrote the file.
            File.Delete(m_Path);
        }

        [Test]
        public void WrittenFileIsReadBack()
        {
            var config = new ConfigurationFile
            {
                ShadowsAreActive = true,
                FloorGridIsActive = false,
                FlyModeIsActive = true,
                HoverTranslationSpeed = 1.5f,
                CutplaneSizeModifier = 0.25f
            };

            config.Save(m_Path);
            ConfigurationFile loaded = ConfigurationFile.Load(m_Path);

            Assert.That(loaded.ShadowsAreActive, Is.True);
            Assert.That(loaded.FloorGridIsActive, Is.False);
            Assert.That(loaded.FlyModeIsActive, Is.True);
            // 1.5 and 0.25 are exact binary fractions, so exact float equality holds after the
            // round trip.
            Assert.That(loaded.HoverTranslationSpeed, Is.EqualTo(1.5f));
            Assert.That(loaded.CutplaneSizeModifier, Is.EqualTo(0.25f));
            // Every setting is stored once, nested under "Environment".
            JObject json = JObject.Parse(File.ReadAllText(m_Path));
            Assert.That(json.Properties().Select(p => p.Name), Is.EqualTo(new[] { "Environment" }));
            Assert.That((float)json["Environment"]["HoverTranslationSpeed"], Is.EqualTo(1.5f));
        }

        [Test]
        public void SettingsAbsentFromTheFileStayAtDefaultsAndAMissingFileThrows()
        {
            // Only FlyModeIsActive is present, so every other setting must keep its default: false
            // for the flags and 0 for the speed.
            File.WriteAllText(m_Path, "{ \"Environment\": { \"FlyModeIsActive\": true } }");

            ConfigurationFile loaded = ConfigurationFile.Load(m_Path);

            Assert.That(loaded.FlyModeIsActive, Is.True);
            Assert.That(loaded.ShadowsAreActive, Is.False);
            Assert.That(loaded.HoverTranslationSpeed, Is.EqualTo(0f));
            // Load throws FileNotFoundException for an absent file rather than falling back to
            // defaults.
            Assert.Throws<FileNotFoundException>(() => ConfigurationFile.Load(m_Path + ".missing"));
        }
    }
}
