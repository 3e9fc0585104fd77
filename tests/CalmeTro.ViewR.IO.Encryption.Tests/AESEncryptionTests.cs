/*
 * Round-trips files through AESEncryption. EncryptFileAES writes the identifier header followed by
 * the ciphertext, and IsFileEncrypted tells the two forms apart. DecryptFileAES restores the
 * bytes, also when the source and target are the same file. Each test works in its own temp
 * folder, which is removed with its contents afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.Encryption.Tests
{
    [TestFixture]
    public class AESEncryptionTests
    {
        private string m_Dir;

        [SetUp]
        public void CreateDir()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), "viewr-aes-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
        }

        [TearDown]
        public void DeleteDir()
        {
            Directory.Delete(m_Dir, true);
        }

        [Test]
        public void EncryptThenDecryptGivesTheOriginalBytesBack()
        {
            // 64 bytes in a repeating pattern; (byte)(i * 7) wraps above 255, so i = 40 gives 280,
            // stored as 24. 64 bytes is four whole 16-byte blocks, so zero padding adds nothing
            // and the output equals the input.
            byte[] original = Enumerable.Range(0, 64).Select(i => (byte)(i * 7)).ToArray();
            string plain = Path.Combine(m_Dir, "scene.zip");
            string encrypted = Path.Combine(m_Dir, "scene.enc");
            string decrypted = Path.Combine(m_Dir, "scene.out");
            File.WriteAllBytes(plain, original);

            AESEncryption.EncryptFileAES(plain, encrypted);
            AESEncryption.DecryptFileAES(encrypted, decrypted);

            Assert.That(AESEncryption.IsFileEncrypted(plain), Is.False);
            Assert.That(AESEncryption.IsFileEncrypted(encrypted), Is.True);
            byte[] cipher = File.ReadAllBytes(encrypted);
            // Past the header, the stored bytes must differ from the plaintext.
            Assert.That(cipher.Skip(CryptographySettings.EncryptionIdentifier.Length).ToArray(), Is.Not.EqualTo(original));
            Assert.That(File.ReadAllBytes(decrypted), Is.EqualTo(original));
        }

        /// <summary>
        /// 037 encrypts and decrypts a file in place. With the zero padding of the settings the
        /// data comes back filled with zeros up to the next 16-byte AES block.
        /// </summary>
        [Test]
        public void InPlaceRoundTripPadsWithZerosToTheAesBlock()
        {
            byte[] original = Encoding.ASCII.GetBytes("twenty bytes of text");
            string file = Path.Combine(m_Dir, "model.aml");
            File.WriteAllBytes(file, original);

            AESEncryption.EncryptFileAES(file, file);
            Assert.That(AESEncryption.IsFileEncrypted(file), Is.True);
            // 20 bytes fill one 16-byte block and 4 bytes of a second, so the ciphertext after the
            // header is 32 bytes.
            Assert.That(new FileInfo(file).Length, Is.EqualTo(CryptographySettings.EncryptionIdentifier.Length + 32));
            AESEncryption.DecryptFileAES(file, file);

            // Decryption keeps the padding: 20 bytes plus 12 zeros make up the 32.
            Assert.That(File.ReadAllBytes(file), Is.EqualTo(original.Concat(new byte[12]).ToArray()));
        }
    }
}
