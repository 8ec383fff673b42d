using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Encryption of short texts, such as ids handed to other systems.
    /// </summary>
    public static class Cryptor
    {
        /// <summary>
        /// The value encrypted with AES under the SHA-256 hash of the key; the random IV comes first. Base64.
        /// </summary>
        public static string Encrypt(string value, string key)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.GenerateIV();
                using (MemoryStream result = new MemoryStream())
                {
                    result.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream crypto = new CryptoStream(result, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(value);
                        crypto.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(result.ToArray());
                }
            }
        }
    }
}
