/*
 * Decrypts files with Rijndael, using a 16-byte key and a 16-byte IV both taken from one SHA-512
 * hash of a fixed string. The key is hash bytes 0–15 and the IV is hash bytes 16–31. ProcessFile
 * gets the key and IV first and stops with false if either is null. It then reads the whole input
 * file into memory and, depending on the mode, writes the decrypted bytes to an output file or
 * hands them back through its ref parameter. EncryptText separately Triple-DES-encrypts a string
 * under a key hashed from a prefixed password. Every method catches all exceptions and reports
 * failure as an empty string, false or null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.CSharp.RuntimeBinder;
using System.Data.SqlClient;

using System.Security.Cryptography;


namespace sydaRio.Class.Utility
{
    public partial class DALDARA_Connection : DALDARA_FTPConnect
    {
        // - Encrypt
        private string EncryptText(string strText, string strPassword)
        {
            // Any exception returns string.Empty. Even empty input yields one padded 8-byte block,
            // so an empty result means encryption failed.
            try
            {
                // Convert datas to byte for encrypt
                byte[] ldByteText = System.Text.ASCIIEncoding.ASCII.GetBytes(strText);
                string ldStrKey = "radiant" + strPassword;

                // Initialize MD5 && Triple DES And Return String
                byte[] ldByteTemp;
                var ldMd5 = new MD5CryptoServiceProvider();
                // MD5 gives 16 bytes, which TripleDES accepts as a two-part 16-byte key.
                ldByteTemp = ldMd5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(ldStrKey));
                ldMd5.Clear();

                var ldTripleDes = new TripleDESCryptoServiceProvider();
                ldTripleDes.Key = ldByteTemp;
                // ECB mode uses no IV, so none is set here.
                ldTripleDes.Mode = System.Security.Cryptography.CipherMode.ECB;
                ldTripleDes.Padding = PaddingMode.PKCS7;

                var ldCryptoTransform = ldTripleDes.CreateEncryptor();

                byte[] ldByteResult = ldCryptoTransform.TransformFinalBlock(ldByteText, 0, ldByteText.Length);
                return System.Text.ASCIIEncoding.ASCII.GetString(ldByteResult, 0, ldByteResult.Length);
            }
            catch (Exception EX)
            {
                return string.Empty;
            }
        }

        private bool ProcessFile(string inputFile, string outputFile, FileTransferMode CrypType, ref byte[] Key)
        {
            try
            {
                // The key and IV are recomputed on every call; null from either helper means its
                // derivation threw.
                byte[] KEY_128 = ComputeKeyBytes();
                byte[] IV_128 = ComputeIvBytes();
                if (KEY_128 == null)
                    return false;
                if (IV_128 == null)
                    return false;

                FileStream fsInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
                byte[] data;
                RijndaelManaged cryptography = new RijndaelManaged();

                switch (CrypType)
                {
                    case FileTransferMode.Write:
                        // Read encrypted data    
                        data = new byte[fsInput.Length];

                        // The whole file is read into one array sized by the stream length.
                        int bread = fsInput.Read(data, 0, data.Length);
                        fsInput.Close();

                        // FileMode.Create overwrites any existing output file.
                        FileStream fsOutput128 = new FileStream(outputFile, FileMode.Create, FileAccess.Write);

                        // Decrypting        
                        using (CryptoStream cs128 = new CryptoStream(fsOutput128, cryptography.CreateDecryptor(KEY_128, IV_128), CryptoStreamMode.Write))
                        {
                            // Writing data to destination file        
                            cs128.Write(data, 0, data.Length);
                            // Closing the CryptoStream flushes the last block and strips the
                            // padding, which is PKCS7 by default for RijndaelManaged. If the
                            // padding is bad, it throws here and the catch returns false.
                            cs128.Close();
                            fsOutput128.Close();

                            return true;
                        }

                    case FileTransferMode.Read:
                        // Read encrypted data    
                        data = new byte[fsInput.Length];

                        int tbread = fsInput.Read(data, 0, data.Length);
                        fsInput.Close();

                        using (MemoryStream ms256 = new MemoryStream())
                        {
                            // Decrypting        
                            using (CryptoStream cs256 = new CryptoStream(ms256, cryptography.CreateDecryptor(KEY_128, IV_128), CryptoStreamMode.Write))
                            {
                                cs256.Write(data, 0, data.Length);
                                cs256.Close();

                                // GetBuffer still works after the MemoryStream is closed, because
                                // closing the CryptoStream also closed it.
                                Key = ms256.GetBuffer();

                                return true;
                            }
                        }

                    // Any other mode value does nothing and still reports success.
                    default:
                        return true;
                }
            }
            catch (Exception EX)
            {
                return false;
            }
        }

        private byte[] ComputeKeyBytes()
        {
            try
            {
                char[] Key;
                byte[] KEY_128;
                int i;

                // Each character becomes one byte; Convert.ToByte throws for characters above 255,
                // which the catch turns into null.
                Key = "@lok#".ToCharArray();
                KEY_128 = new byte[Key.Length];

                for (i = 0; i < Key.Length; i += 1)
                {
                    KEY_128[i] = Convert.ToByte(Key[i]);
                }

                byte[] H_KEY_128;

                var SHA512 = new System.Security.Cryptography.SHA512Managed();
                H_KEY_128 = SHA512.ComputeHash(KEY_128);

                // Only the first 16 of the 64 hash bytes are kept, giving a 128-bit key.
                byte[] NET_KEY_128 = new byte[16];

                for (i = 0; i <= 15; i++)
                {
                    NET_KEY_128[i] = H_KEY_128[i];
                }
                return NET_KEY_128;
            }
            catch (Exception EX)
            {
                return null;
            }
        }

        //Method To Generate Vector
        private byte[] ComputeIvBytes()
        {
            try
            {
                char[] Key;
                byte[] KEY_;
                int i;

                // Hashes the same string as ComputeKeyBytes, so the IV comes from the same 64-byte
                // hash.
                Key = "@lok#".ToCharArray();
                KEY_ = new byte[Key.Length];

                for (i = 0; i < Key.Length; i += 1)
                {
                    KEY_[i] = Convert.ToByte(Key[i]);
                }

                byte[] TEMP_KEY;

                var SHA512 = new System.Security.Cryptography.SHA512Managed();
                TEMP_KEY = SHA512.ComputeHash(KEY_);

                byte[] IV_128 = new byte[16];

                // Copies hash bytes 16 to 31 so the IV never overlaps the key bytes. For example,
                // i = 16 fills IV_128[0] and i = 31 fills IV_128[15].
                i = 16;
                while (i <= 31)
                {
                    IV_128[i - 16] = TEMP_KEY[i];
                    i += 1;
                }

                return IV_128;
            }
            catch (Exception EX)
            {
                return null;
            }
        }

        /// <summary>
        /// Write sends decrypted output to a file, and Read returns it in memory through the ref
        /// parameter.
        /// </summary>
        private enum FileTransferMode
        {
            Write = 0,
            Read = 1
        }
    }
}
