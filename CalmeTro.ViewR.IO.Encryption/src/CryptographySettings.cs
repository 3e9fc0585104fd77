using System;
using System.Security.Cryptography;

namespace CalmeTro.ViewR.IO.Encryption
{
    /// <summary>
    /// Every value here feeds the key, the IV or the file header. Changing any of them makes
    /// existing encrypted files unreadable or unrecognised.
    /// </summary>
    public static class CryptographySettings
    {
        /// <summary>
        /// Stellt das Passwort für die Datei-Verschlüsselung dar.
        /// </summary>
        public static string Password
        {
            get;
        } = "<encryption-password>";

        /// <summary>
        /// Stellt die Byte-Bezeichnung am Kopf der Datei für die Identifikation verschlüsselter Dateien dar.
        /// </summary>
        public static string EncryptionIdentifier
        {
            get;
        } = "SYNEVEL-Kiesel_Encryption";

        /// <summary>
        /// Stellt die Salt-Bytes für die Verschlüsselung dar.
        /// </summary>
        public static byte[] SaltBytes
        {
            get;
        } = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Stellt die Salt-Iterationen für die Verschlüsselung dar.
        /// </summary>
        public static int SaltIterations
        {
            get;
        } = 1000;

        /// <summary>
        /// Stellt die AES-Key-Bit-Größe für die Verschlüsselung dar.
        /// </summary>
        public static int AESKeySize
        {
            // In bits. It is divided by 8 to get the key length in bytes, so it must be a size
            // Rijndael accepts: 128, 192 or 256.
            get;
        } = 256;

        /// <summary>
        /// Stellt die AES-Block-Größe für die Verschlüsselung dar.
        /// </summary>
        public static int AESBlockSize
        {
            // Also sets the IV length: 128 bits gives a 16-byte IV and pads data to multiples of
            // 16 bytes.
            get;
        } = 128;

        /// <summary>
        /// Stellt den Padding-Modus für die AES-Verschlüsselung der Daten dar.
        /// </summary>
        public static PaddingMode AESPaddingMode
        {
            get;
        } = PaddingMode.Zeros;

        /// <summary>
        /// Stellt den CipherMode für die AES-Verschlüsselung der Daten dar.
        /// </summary>
        public static CipherMode AESCipherMode
        {
            get;
        } = CipherMode.CBC;
    }
}
