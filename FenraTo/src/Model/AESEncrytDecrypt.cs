using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Model
{
    // Decrypts the AES text the client app sends in its request headers (base64 of the cipher).
    // The key is the app setting "AesKey" (SHA-256 of it; the IV is its MD5).
    public static partial class AESEncrytDecrypt
    {
        public static string Decrypt64Base(string lcText)
        {
            string lcKey = Convert.ToString(ConfigurationManager.AppSettings["AesKey"]);
            using (Aes loAes = Aes.Create())
            {
                loAes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(lcKey));
                loAes.IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(lcKey));
                byte[] lbCipher = Convert.FromBase64String(lcText);
                return Encoding.UTF8.GetString(loAes.CreateDecryptor().TransformFinalBlock(lbCipher, 0, lbCipher.Length));
            }
        }

        // Same decryption for the client code / password the mobile app sends.
        public static string GetMyStringValue(string lcText)
        {
            return Decrypt64Base(lcText);
        }
    }
}
