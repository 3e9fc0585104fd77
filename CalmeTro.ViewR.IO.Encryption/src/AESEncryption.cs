using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CalmeTro.ViewR.IO.Encryption
{
    /// <summary>
    /// File layout: the ASCII bytes of EncryptionIdentifier followed by the cipher text. Key and IV
    /// are derived from CryptographySettings on every call, so all files share them.
    /// </summary>
    public static class AESEncryption
    {
        /// <summary>
        /// Die Datei per AES verschlüsseln.
        /// </summary>
        /// <param name="inputFile">Quell-Datei, welche verschlüsselt werden soll.</param>
        /// <param name="outputFile">Ziel-Datei, in welche die verschlüsselten Daten geschrieben werden sollen.</param>
        public static void EncryptFileAES(string inputFile, string outputFile)
        { 
            // The source is only read through a temporary copy that keeps the source's extension.
            string temporaryFile = CreateTemporaryCopyOfFile(inputFile);   
            byte[] data = File.ReadAllBytes(temporaryFile);
   
            RijndaelManaged rijndaelManaged = SetupAES();
            data = ConvertData(rijndaelManaged.CreateEncryptor(), data);

            // The output is touched only after the transform has succeeded, so a failed encryption
            // leaves an existing output file as it was.
            if(File.Exists(outputFile))
                File.Delete(outputFile);

            // The identifier is prepended after encryption, so it stays readable for
            // IsFileEncrypted.
            data = AddLeadingByteToData(Encoding.ASCII.GetBytes(CryptographySettings.EncryptionIdentifier), data);

            File.WriteAllBytes(outputFile, data);

            DeleteFile(temporaryFile);      
        }

        /// <summary>
        /// Die Datei per AES entschlüsseln.
        /// </summary>
        /// <param name="inputFile">Quell-Datei, welche entschlüsselt werden soll.</param>
        /// <param name="outputFile">Ziel-Datei, in welche die entschlüsselten Daten geschrieben werden sollen.</param>
        public static void DecryptFileAES(string inputFile, string outputFile)
        { 
            string temporaryFile = CreateTemporaryCopyOfFile(inputFile);  
            byte[] data = File.ReadAllBytes(temporaryFile);

            // The header must be removed before decryption. The byte count removed is the same
            // ASCII count that encryption added.
            data = RemoveLeadingBytesFromData(Encoding.ASCII.GetBytes(CryptographySettings.EncryptionIdentifier).Length, data);

            RijndaelManaged rijndaelManaged = SetupAES();
            // With zero padding nothing is removed on decryption, so the output keeps the padded
            // length: 100 plaintext bytes come back as 112.
            data = ConvertData(rijndaelManaged.CreateDecryptor(), data);

            if(File.Exists(outputFile))
                File.Delete(outputFile);

            File.WriteAllBytes(outputFile, data);
            
            DeleteFile(temporaryFile);
        }

        /// <summary>
        /// Prüfen, ob die Datei bereits verschlüsselt wurde.
        /// </summary>
        /// <param name="filePath">Die Datei, die geprüft werden soll.</param>
        public static bool IsFileEncrypted(string filePath)
        {
            byte[] encryptionIdentifierBytes = Encoding.ASCII.GetBytes(CryptographySettings.EncryptionIdentifier);
            
            byte[] dataBytes = new byte[encryptionIdentifierBytes.Length];

            using (FileStream fileStream = File.OpenRead(filePath))
            {
                // Read may return fewer bytes than requested, and unread positions stay zero. A
                // file shorter than the identifier therefore returns false.
                fileStream.Read(dataBytes, 0, encryptionIdentifierBytes.Length);
            }

            return dataBytes.SequenceEqual(encryptionIdentifierBytes);
        }

        /// <summary>
        /// Daten per Verschlüsselung konvertieren.
        /// </summary>
        /// <param name="cryptoTransform">Transformer, der als Verschlüsselung oder Entschlüsselung eingesetzt werden soll.</param>
        /// <param name="data">Die Daten, die per CryptoTransform konvertiert werden sollen.</param>
        /// <returns>Rückgabe der konvertierten Daten von ArrayType: Byte</returns>
        private static byte[] ConvertData(ICryptoTransform cryptoTransform, byte[] data)
        { 
            using(MemoryStream memoryStream = new MemoryStream())
            {
                using(CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(data, 0, data.Length); 
                
                    // Writes the final, padded block, so ToArray must come after this call.
                    // Example: 100 input bytes give 112 output bytes.
                    cryptoStream.FlushFinalBlock(); 
                
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Ein verschlüsselbares Temporäres Arbeitselement der Datei erstellen.
        /// </summary>
        /// <param name="sourcePath">Der aktuelle Pfad der Datei, welche zur Verschlüsselung vorbereitet werden soll.</param>
        /// <returns>Rückgabe des vorbereiteten Dateipfades.</returns>
        private static string CreateTemporaryCopyOfFile(string sourcePath)
        {
            string temporaryPath = Path.GetTempFileName();

            temporaryPath = Path.ChangeExtension(temporaryPath, Path.GetExtension(sourcePath));

            // File.Copy without overwrite throws if the target exists, so the renamed path is
            // cleared first. Delete does not throw when no file is there.
            File.Delete(temporaryPath);
            
            File.Copy(sourcePath, temporaryPath);  
            
            return temporaryPath;
        }

        /// <summary>
        /// Die Base-Einstellungen für die AES-Verschlüsselung einstellen.
        /// </summary>
        /// <returns>Rückgabe des RijndaelManaged-Objektes.</returns>
        private static RijndaelManaged SetupAES()
        {
            // The same password, salt and iteration count always derive the same bytes, which is
            // what lets encryption and decryption agree.
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(Encoding.ASCII.GetBytes(CryptographySettings.Password), CryptographySettings.SaltBytes, CryptographySettings.SaltIterations);
  
            // Key takes the first 32 derived bytes and IV the next 16 (256/8 and 128/8), so
            // swapping them changes both. BlockSize is set before IV because changing the block
            // size discards the IV.
            RijndaelManaged rijndaelManaged = new RijndaelManaged() { KeySize = CryptographySettings.AESKeySize, BlockSize = CryptographySettings.AESBlockSize, Key = key.GetBytes(CryptographySettings.AESKeySize / 8), IV = key.GetBytes(CryptographySettings.AESBlockSize / 8), Padding = CryptographySettings.AESPaddingMode, Mode = CryptographySettings.AESCipherMode };
   
            return rijndaelManaged;
        }

        /// <summary>
        /// Löscht eine Datei von einem Pfad, sofern diese existiert.
        /// </summary>
        private static void DeleteFile(string path)
        {
            if(File.Exists(path))
                File.Delete(path);
        }

        /// <summary>
        /// Ein Byte-Array an den führenden Bytes hinzufügen.
        /// </summary>
        /// <param name="leadingBytes">Die Bytes die am Anfang der Bytes hinzugefügt werden sollen.</param>
        /// <param name="data">Die Daten, dessen Byte-Länge erhöht werden soll.</param>
        /// <returns>Rückgabe der Datei mit der erweiterten Byte-Länge.</returns>
        private static byte[] AddLeadingByteToData(byte[] leadingBytes, byte[] data)
        {
            byte[] returnBytes = new byte[data.Length + leadingBytes.Length];
            
            leadingBytes.CopyTo(returnBytes, 0);

            data.CopyTo(returnBytes, leadingBytes.Length);

            return returnBytes;
        }

        /// <summary>
        /// Die entsprechende Anzahl führender Bytes vom Byte-Array entfernen.
        /// </summary>
        /// <param name="leadingBytesCount">Anzahl der entfernten führenden Bytesanzahl.</param>
        /// <param name="data">Die Daten, von denen die Bytes entfernt werden sollen.</param>
        /// <returns>Rückgabe der Daten, von denen die Bytes entfernt worden sind.</returns>
        private static byte[] RemoveLeadingBytesFromData(int leadingBytesCount, byte[] data)
        {
            // Data shorter than the header gives a negative length and throws OverflowException.
            byte[] returnBytes = new byte[data.Length - leadingBytesCount];

            Array.Copy(data, leadingBytesCount, returnBytes, 0, returnBytes.Length);
            
            return returnBytes;
        }
    }
}
