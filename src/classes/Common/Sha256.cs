using System;
using System.Security.Cryptography;
using System.Text;

namespace GSM_NBIoT_Module.classes.Common
{
    /// <summary>
    /// Шифрование AES с ключом и вектором из SHA-256 ключевой строки: один и тот же текст с одним
    /// ключом всегда даёт один и тот же результат в Base64.
    /// </summary>
    public static class Sha256
    {
        public static string Encryption(string text, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// FormatException, если текст не Base64 или не расшифровывается этим ключом.
        /// </summary>
        public static string Decryption(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            try
            {
                using (Aes aes = CreateAes(key))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return new UTF8Encoding(false, true).GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception ex) when (ex is CryptographicException || ex is ArgumentException)
            {
                throw new FormatException("Текст не расшифровывается указанным ключом", ex);
            }
        }

        private static Aes CreateAes(string key)
        {
            byte[] hash;
            using (SHA256 sha256 = SHA256.Create())
            {
                hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            byte[] iv = new byte[16];
            Array.Copy(hash, 16, iv, 0, iv.Length);
            Aes aes = Aes.Create();
            aes.Key = hash;
            aes.IV = iv;
            return aes;
        }
    }
}
