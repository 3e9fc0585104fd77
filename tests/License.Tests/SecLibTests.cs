/*
 * Checks that every SecLib entry point refuses. Each test gets a fresh temporary licence file, and
 * teardown deletes that file along with the loader's extraction folder.
 */
using System.IO;
using License;
using NUnit.Framework;

namespace License.Tests
{
    // The native licence library (TorlalioLicense32/64.dll) is not shipped: every check through SecLib must refuse.
    public class SecLibTests
    {
        /// <summary>
        /// Path to the per-test licence file, created in SetUp and deleted in TearDown.
        /// </summary>
        private string m_licenseFile;

        [SetUp]
        public void SetUp()
        {
            m_licenseFile = Path.GetTempFileName();
            // The first line has a bracketed tag and text followed by a key after a semicolon; the
            // second line has no semicolon, so the reader sees both a keyed line and an unkeyed
            // line.
            File.WriteAllText(m_licenseFile, "[PC1]abc;0123456789ABCDEF\r\nno key on this line\r\n");
        }

        [TearDown]
        public void TearDown()
        {
            File.Delete(m_licenseFile);
            // the native loader's static constructor creates its extraction folder in the temp path
            var name = typeof(SecLib).Assembly.GetName();
            // The folder name is the assembly's simple name, an underscore and its version, placed
            // directly in the temp path.
            var extractFolder = Path.Combine(Path.GetTempPath(), name.Name + "_" + name.Version);
            if (Directory.Exists(extractFolder))
            {
                // Deletes recursively, since the folder may still hold extracted files.
                Directory.Delete(extractFolder, true);
            }
        }

        [Test]
        public void VerifyLicenseFile_SolidVrLicence_IsRefused()
        {
            // as 082's SolidVRLicenseaManager.CheckLicense calls it
            Assert.That(SecLib.VerifyLicenseFile((int)SecLib.ProductTypes.SolidVR, 0, m_licenseFile, true), Is.False);
            // A refusal must also leave a non-empty error message.
            Assert.That(SecLib.LastErrorMsg, Is.Not.Empty);
        }

        [Test]
        public void KeyChecks_WithoutNativeVerifier_AreRefused()
        {
            var info = "";
            Assert.That(SecLib.ValidateLicenseSilent("[PC1]AB-CD", "0123456789ABCDEF", (int)SecLib.ProductTypes.SolidVR, 0, ref info), Is.False);
            // The silent check reports through the ref string: the bracketed tag from the key,
            // followed by ", check failed".
            Assert.That(info, Is.EqualTo("[PC1], check failed"));
            Assert.That(SecLib.ValidateLicenseGui("AB-CD", "0123456789ABCDEF", (int)SecLib.ProductTypes.SolidVR, 0, false), Is.False);
            // A Valid value of 0 from ReadLicenseInfo marks the licence as not valid.
            Assert.That(SecLib.ReadLicenseInfo("AB-CD", "0123456789ABCDEF").Valid, Is.EqualTo(0));
        }
    }
}
