using System;
using System.Security.Cryptography;
using System.Text;

namespace Model.Helper
{
    /// <summary>
    /// Encrypts a text the same way every time (TripleDES, ECB, key from the MD5 of the key text),
    /// so that client and service agree on the value, e.g. the name of the "Identity" header of
    /// CYLEDOR.LdMessageInspector. Returns Base64.
    /// </summary>
    public static class EncryptionUtility
    {
        public static string Encrypt(string vText, string vKey = "CYLEDOR")
        {
            using (MD5 loMD5 = MD5.Create())
            using (TripleDES loDes = TripleDES.Create())
            {
                loDes.Key = loMD5.ComputeHash(Encoding.UTF8.GetBytes(vKey));
                loDes.Mode = CipherMode.ECB;
                loDes.Padding = PaddingMode.PKCS7;
                byte[] loBytes = Encoding.UTF8.GetBytes(vText);
                return Convert.ToBase64String(loDes.CreateEncryptor().TransformFinalBlock(loBytes, 0, loBytes.Length));
            }
        }
    }
}
