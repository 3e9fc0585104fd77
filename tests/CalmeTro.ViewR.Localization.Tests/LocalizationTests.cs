using System;
using System.IO;
using CalmeTro.ViewR.Common.Localization;
using NUnit.Framework;

namespace CalmeTro.ViewR.Localization.Tests
{
    public class LocalizationTests
    {
        private const string Placeholder = "Please Add Localized Text";
        private string m_Path;

        [SetUp]
        public void SetUp()
        {
            m_Path = Path.Combine(Path.GetTempPath(), "ViewRLocalizationTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Path);
            File.WriteAllText(Path.Combine(m_Path, "English.xml"), "<items><Item id=\"greeting\" value=\"Hello\" /></items>");
            File.WriteAllText(Path.Combine(m_Path, "German.xml"), "<items><Item id=\"greeting\" value=\"Hallo\" /></items>");
            // The manager is a singleton, so the language is reset to English for each test
            // because one test switches it to German.
            LocalizationManager.Instance.SetLanguage(Language.English);
        }

        [TearDown]
        public void TearDown()
        {
            // The handler is cleared before the folder is deleted, so no later test reads from it.
            LocalizationManager.Instance.SetLocalizationHandler(null);
            Directory.Delete(m_Path, true);
        }

        [Test]
        public void SheetsAreReadPerLanguageAndAMissingKeyGetsAPlaceholderInEverySheet()
        {
            LocalizationManager.Instance.SetLocalizationHandler(new LocalizationHandler(m_Path));
            Assert.That(LocalizationManager.Instance.GetLocalizedValue("greeting"), Is.EqualTo("Hello"));

            LocalizationManager.Instance.SetLanguage(Language.German);
            Assert.That(LocalizationManager.Instance.GetLocalizedValue("greeting"), Is.EqualTo("Hallo"));

            // Asking for a missing key writes the placeholder into every language's sheet, while
            // keys already present keep their text.
            Assert.That(LocalizationManager.Instance.GetLocalizedValue("farewell"), Is.EqualTo(Placeholder));
            foreach (Language language in Enum.GetValues(typeof(Language)))
            {
                var sheet = LocalizationSheetIO.ReadLocalizationSheet(m_Path, language);
                Assert.That(sheet["farewell"], Is.EqualTo(Placeholder));
                Assert.That(sheet["greeting"], Is.Not.EqualTo(Placeholder));
            }
        }

        [Test]
        public void AMissingSheetGivesPlaceholdersAndIsCreated()
        {
            // Without an English sheet, values come back as placeholders and the file is written
            // with them; the German sheet is not touched.
            File.Delete(Path.Combine(m_Path, "English.xml"));
            var handler = new LocalizationHandler(m_Path);

            Assert.That(handler.GetLocalizedValue("greeting"), Is.EqualTo(Placeholder));
            Assert.That(LocalizationSheetIO.ReadLocalizationSheet(m_Path, Language.English)["greeting"], Is.EqualTo(Placeholder));
            Assert.That(LocalizationSheetIO.ReadLocalizationSheet(m_Path, Language.German)["greeting"], Is.EqualTo("Hallo"));
        }
    }
}
