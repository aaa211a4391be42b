/*
 * Encrypts and decrypts strings, such as the credentials sent to the web service, with Rijndael in
 * CBC mode and a 256-bit key derived from fixed constants. The public pair supplies the constants
 * to the private overloads, so text from Encrypt can only be read back by Decrypt with the same
 * three values. Ciphertext travels as base64 text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrareVia.UI.DesktopX.Framework.Security
{
    public class Cryptography
    {
        #region Field

        /// <summary>
        /// Both directions use these three constants, and changing any of them makes earlier
        /// ciphertext unreadable. The IV text must encode to 16 ASCII bytes, the default Rijndael
        /// block size.
        /// </summary>
        private const string PASSWORD_KEY = "PASSWORD_KEY_PLACEHOLDER";
        private const string SALT_KEY = "SALT_PLACEHOLDER";
        private const string VI_KEY = "IV_PLACEHOLDER16";

        #endregion

        #region Method

        public static string Encrypt(string plainText)
        {
            return Encrypt(plainText, PASSWORD_KEY, SALT_KEY, VI_KEY);
        }

        public static string Decrypt(string encryptedText)
        {
            return Decrypt(encryptedText, PASSWORD_KEY, SALT_KEY, VI_KEY);
        }

        static string Encrypt(string plainText, string passwordHash, string saltKey, string viKey)
        {
            UTF8Encoding utfEncode = new UTF8Encoding();
            byte[] plainTextBytes = utfEncode.GetBytes(plainText);
            // PBKDF2 runs over the password and the ASCII salt with the class's default iteration
            // count. The first 32 bytes become the key, so the same inputs always give the same
            // key.
            var keyDerivationFunction = new Rfc2898DeriveBytes(passwordHash, Encoding.ASCII.GetBytes(saltKey));
            var keyBytes = keyDerivationFunction.GetBytes(32);
            // Zero padding fills the last block with 0x00 bytes. A 5-byte UTF-8 input becomes one
            // 16-byte block ending in 11 zeros.
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros };
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, Encoding.ASCII.GetBytes(viKey));
            byte[] cipherTextBytes;
            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    cryptoStream.FlushFinalBlock();
                    // The buffer is read only after FlushFinalBlock has written the padded last
                    // block.
                    cipherTextBytes = memoryStream.ToArray();
                    cryptoStream.Close();
                }
                memoryStream.Close();
            }
            return Convert.ToBase64String(cipherTextBytes);
        }

        static string Decrypt(string encryptedText, string passwordHash, string saltKey, string viKey)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(encryptedText);
            var keyDerivationFunction = new Rfc2898DeriveBytes(passwordHash, Encoding.ASCII.GetBytes(saltKey));
            var keyBytes = keyDerivationFunction.GetBytes(32);
            // No padding is removed during decryption. The zeros added by Encrypt come back and
            // are stripped by TrimEnd at the end, together with any NUL characters that ended the
            // plaintext itself.
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC, Padding = PaddingMode.None };
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, Encoding.ASCII.GetBytes(viKey));
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // The plaintext is never longer than the ciphertext, so a buffer of equal length holds
            // it. decryptedByteCount records how much of it Read filled.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
        }

        #endregion
    }
}
