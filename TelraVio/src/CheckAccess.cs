/*
 * Checks whether a user may log in by validating a firm's encrypted license file against data read
 * through the inherited ExecuteDataTable. The constructor sets up the Lic folder under the
 * application base directory, and CheckLoginUser must run after it because every file path is
 * built from that folder. CheckLoginUser reads the firm's DP id, DP type and database date, then
 * decrypts "<DPID>.lic" with Rijndael in Encrypt_DecryptFile. It passes the result through the
 * TripleDES Decrypt to get license XML, then compares the XML's DP id and grace-extended date with
 * the database values. Failures are reported through the ref ErrorMsg, whose messages start with
 * "01".
 */
#region USING DIRECTIVES

using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.IO;
using System.IO.IsolatedStorage;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Principal;
using System.ComponentModel;

#endregion

namespace TelraVio
{
    public class CheckAccess : ValidateConnection
    {
        /// <summary>
        /// Chooses which branch Encrypt_DecryptFile takes; any other value makes it return false.
        /// </summary>
        private enum CryptoAction : int
        {
            ActionEncrypt = 0,
            ActionDecrypt = 1
        }

        string[] UserBranch;
        bool IsBranchUser;
        bool IsViewOnly;
        /// <summary>
        /// Empty after a successful constructor; otherwise holds the exception message and stack
        /// trace, so callers should check it before logging in.
        /// </summary>
        public string InitializeError { get; private set; }
        /// <summary>
        /// These three hold the credentials from the latest CheckLoginUser call.
        /// </summary>
        string OraUserName = "";
        string OraPassword = "";
        string OraDataString = "";
        /// <summary>
        /// Base license folder ending in a backslash, which matters because folder names are
        /// appended by plain string concatenation.
        /// </summary>
        string _IsolatedStorageFile = "";

        public CheckAccess()
        {
            try
            {
                InitializeError = string.Empty;
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Lic\"))
                {
                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + @"Lic\");
                }
                // Assigned only after the folder exists; if creation throws, the field stays empty
                // and later paths become relative.
                _IsolatedStorageFile = AppDomain.CurrentDomain.BaseDirectory + @"Lic\";
            }
            catch (Exception capturetry)
            {
                InitializeError = String.Format("Initialize Error{0}{1}{2}", capturetry.Message, System.Environment.NewLine, capturetry.StackTrace);
            }
        }

        /// <summary>
        /// Key material for CreateKey and CreateIV; CheckLoginUser resets it before any file
        /// decryption, so the Key and IV depend on the value set there.
        /// </summary>
        string passwordhere;
        /// <summary>
        /// Returns true only when every license check passes; every failure returns false and,
        /// except for a null query result, sets ErrorMsg. Exceptions anywhere are caught and turned
        /// into a "01Runtime Error" message with the stack trace.
        /// </summary>
        public bool CheckLoginUser(string UserName, string Password, string DataString, string FiredFrom, int FirmNumber, ref string ErrorMsg)
        {
            OraUserName = UserName;
            OraPassword = Password;
            OraDataString = DataString;
            passwordhere = "";
            string query = string.Empty;
            string LicenseFile = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                string XMLData = string.Empty;
                // Working folder name is the trimmed, lowercased user name plus today's date, e.g.
                // " Admin " becomes "admin" followed by the ddMMMyyyy date.
                string LocalFolder = OraUserName.ToLower().Trim() + DateTime.Today.ToString("ddMMMyyyy");
                // Deletes, with their contents, all directories whose names begin with the
                // lowercased user name, including folders from earlier days, before the current
                // one is recreated.
                foreach (string deldir in Directory.GetDirectories(_IsolatedStorageFile, OraUserName.ToLower().Trim() + "*"))
                {
                    Directory.Delete(deldir, true);
                }
                if (!Directory.Exists(_IsolatedStorageFile + LocalFolder))
                {
                    Directory.CreateDirectory(_IsolatedStorageFile + LocalFolder);
                }

                // The first test uppercases FiredFrom, so "asp" or "Asp" pass; the second needs an
                // exact "ASPClient". Any other caller falls to the "Unidentified Error" branch.
                if (string.Compare(FiredFrom.ToUpper(), "ASP", false) == 0 || string.Compare(FiredFrom, "ASPClient", false) == 0)
                {
                    query += string.Format(" Select tblcompany.ndpid, tblcompany.cdptype, Trunc(Sysdate) as Ddate From Tblcompany Where tblcompany.Nfirmnumber = {0}", FirmNumber);
                    dt = ExecuteDataTable(query.ToString());
                    if (dt == null)
                    {
                        return false;
                    }
                    else
                    {
                        // The message is set before the row check so an empty result returns with
                        // it, and it is cleared again once a row is found.
                        ErrorMsg = "01Company deatils not found.";
                        if (dt.Rows.Count < 1)
                        {
                            return false;
                        }
                        else
                        {
                            ErrorMsg = "";
                            int DPID = dt.Rows[0].Field<int>("ndpid");
                            string DPType = dt.Rows[0].Field<string>("cdptype");
                            DateTime EnDate = dt.Rows[0].Field<DateTime>("Ddate");

                            // The license is looked up as "<DPID>.lic" directly in the Lic folder;
                            // strFilepath only names a file inside the per-user folder.
                            LicenseFile = Path.Combine(_IsolatedStorageFile, string.Format("{0}.lic", DPID));
                            string strFilepath = Path.Combine(_IsolatedStorageFile + LocalFolder, string.Format("{0}_{1}.lic", DPID, (OraUserName.ToLower().Trim())));
                            dt.Dispose();

                            byte[] MS = null;
                            // Decryption runs in memory and hands the plaintext bytes back through
                            // MS; a missing file, bad key or bad padding all give false here.
                            if (!Encrypt_DecryptFile(LicenseFile, strFilepath.Replace(".li", ".lic"), CryptoAction.ActionDecrypt, ref MS))
                            {
                                ErrorMsg = "01Access denied for user";
                                return false;
                            }
                            else
                            {
                                // The decrypted file bytes are read as UTF-8 text, which Decrypt
                                // then treats as Base64 TripleDES data to produce the license XML.
                                string XMLLicense = Decrypt(ByteArrayToStr2(MS), DPID);
                                // The expected id is built by concatenating digits, e.g. DPType
                                // "2" and DPID 45 give "1"+"2"+"0"+"45" = 12045; a non-numeric
                                // DPType throws and ends in the runtime-error path.
                                long DPIDSearch = Convert.ToInt64("1" + DPType + "0" + DPID.ToString());

                                var LicData = new XmlDocument();
                                // External resources referenced by the license XML are not
                                // resolved while it is parsed.
                                LicData.XmlResolver = null;
                                LicData.Load(new StringReader(XMLLicense));

                                ulong TblDPID = Convert.ToUInt64(LicData.SelectSingleNode("root/row/DPID").InnerText);
                                // License validity end is the XML SYSDATE plus GRACEDAY days, e.g.
                                // a GRACEDAY of 5 moves it five days past SYSDATE.
                                DateTime TblFromDate = Convert.ToDateTime(LicData.SelectSingleNode("root/row/SYSDATE").InnerText).AddDays(Convert.ToDouble(LicData.SelectSingleNode("root/row/GRACEDAY").InnerText));
                                // A positive result means the database date from the first query
                                // is later than that end date, so the license is rejected.
                                int compareDate = DateTime.Compare(EnDate, TblFromDate);
                                if (compareDate > 0)      // meaning the date has crossed as per User
                                {
                                    ErrorMsg = "01Not a valid Licenses found.";
                                    return false;
                                }
                                else
                                {
                                    // TblDPID is cast to long before comparing, so it has to match
                                    // the concatenated id exactly.
                                    if (DPIDSearch != (long)TblDPID)
                                    {
                                        ErrorMsg = "01Not a valid Licenses found. Invalid DP ID";
                                        return false;
                                    }
                                    else
                                    {
                                        query = string.Empty;
                                        query += string.Format(" Select sysdate from dual ");
                                        // Reads the database's current sysdate and compares it
                                        // with the computed end date.
                                        dt = ExecuteDataTable(query.ToString());
                                        if (dt == null)
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            ErrorMsg = "01Company deatils not found.";
                                            if (dt.Rows.Count > 0)
                                            {
                                                if (!(TblFromDate == Convert.ToDateTime(dt.Rows[0]["sysdate"])))
                                                {
                                                    ErrorMsg = "01Not a valid Licenses found. License Expired";
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    ErrorMsg = "01Unidentified Error";
                    return false;
                }
                return true;
            }
            catch (Exception capturetry)
            {
                ErrorMsg = string.Format("01Runtime Error{0}{1}{2}", capturetry.Message, System.Environment.NewLine, capturetry.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Appends the first six digits of the current tick count to the text, encrypts it with
        /// TripleDES in ECB mode and PKCS7 padding, and returns Base64. Any exception yields an
        /// empty string.
        /// </summary>
        internal string Encrypt(string EncryptString, int DPID)
        {
            string _32BitKey = "";
            try
            {
                byte[] encryptedBytes = System.Text.Encoding.UTF8.GetBytes(string.Format("{0}{1}", EncryptString, DateTime.Now.Ticks.ToString().Substring(0, 6)));
                string as32BitKey = _32BitKey;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                // The TripleDES key is the 16-byte MD5 hash of the UTF-8 key string, which
                // TripleDES accepts as a two-part key.
                byte[] tdesKeyBites = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(as32BitKey));
                md5.Clear();
                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                tdes.Key = tdesKeyBites;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tdes.CreateEncryptor();
                byte[] resultToCode = cTransform.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                return Convert.ToBase64String(resultToCode, 0, resultToCode.Length);
            }
            catch (Exception capturetry)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Inverse of Encrypt: decodes Base64, decrypts with the same MD5-derived TripleDES key,
        /// and drops the six appended digits. Invalid Base64, wrong padding or fewer than six
        /// plaintext bytes make it return an empty string.
        /// </summary>
        internal string Decrypt(string EncryptString, int DPID)
        {
            string _32BitKey = "";
            try
            {
                byte[] actualToDeCode = Convert.FromBase64String(EncryptString);
                string as32BitKey = _32BitKey;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] tdesKeyBites = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(as32BitKey));
                md5.Clear();
                TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

                tdes.Key = tdesKeyBites;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tdes.CreateDecryptor();
                byte[] resultToDeCode = cTransform.TransformFinalBlock(actualToDeCode, 0, actualToDeCode.Length);
                // The last 6 characters were appended on encryption,
                //so getting data in array and excluding last 6 character
                return System.Text.Encoding.UTF8.GetString(resultToDeCode, 0, resultToDeCode.Length - 6);
            }
            catch (Exception capturetry)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the whole input file in a single Read call. In encrypt mode it writes the Rijndael
        /// ciphertext to OutputFile, truncating it first. In decrypt mode it returns the plaintext
        /// through ms. It returns true on success and false on a null key or IV, an unknown
        /// Direction or any exception.
        /// </summary>
        private bool Encrypt_DecryptFile(string InputFile, string OutputFile, CryptoAction Direction, ref byte[] ms)
        {
            //        InputFile is the Fully Qualified Path of the file To be Encrypted
            //        OutputFile is the Fully Qualified Path Of where the encrypted file will be stored
            //        Direction Is an enumeration used To determine If we Encrypt Or Decrypt the File
            //        The encryption Is done by using the Rijndael classes in System.Security.Cryptography
            try
            {
                byte[] Key = CreateKey();
                byte[] IV = CreateIV();
                if (Key == null)
                    return false;
                if (IV == null)
                    return false;

                //        Open the Input File
                FileStream fsInput = new FileStream(InputFile, FileMode.Open, FileAccess.Read);
                byte[] rt = new byte[4096 + 1];
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                switch (Direction)
                {
                    case CryptoAction.ActionEncrypt:
                        rt = new byte[fsInput.Length];
                        fsInput.Read(rt, 0, rt.Length);
                        fsInput.Close();
                        FileStream fsOutput = new FileStream(OutputFile, FileMode.OpenOrCreate, FileAccess.Write);
                        // Truncates an existing output file so that no leftover bytes from a
                        // longer earlier file remain after the new ciphertext.
                        fsOutput.SetLength(0);
                        using (CryptoStream cs = new CryptoStream(fsOutput, rijndaelCipher.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                        {
                            cs.Write(rt, 0, rt.Length);
                            cs.FlushFinalBlock();
                            fsOutput.Close();
                            return true;
                        }
                    case CryptoAction.ActionDecrypt:  //if decryption
                        rt = new byte[fsInput.Length];
                        fsInput.Read(rt, 0, rt.Length);
                        fsInput.Close();
                        using (MemoryStream ms2 = new MemoryStream())
                        {
                            using (CryptoStream cs = new CryptoStream(ms2, rijndaelCipher.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                            {
                                cs.Write(rt, 0, rt.Length);
                                // FlushFinalBlock processes the last padded block before the
                                // buffer is copied; without it the final block would be missing
                                // from ms.
                                cs.FlushFinalBlock();
                                ms = ms2.ToArray();
                                return true;
                            }
                        }
                    default:
                        return false;
                }//.end switch
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first 32 bytes of the SHA-512 hash of passwordhere, giving a 256-bit
        /// Rijndael key.
        /// </summary>
        private byte[] CreateKey()
        {
            try
            {
                char[] keyArray = passwordhere.ToCharArray();
                byte[] keyBytes = new byte[keyArray.Length];
                for (int itemp = 0; itemp < keyArray.Length; itemp++)
                {
                    // Each character is narrowed to one byte; a character above 255 makes
                    // Convert.ToByte throw, and the method returns null.
                    keyBytes[itemp] = Convert.ToByte(Convert.ToInt32(keyArray[itemp]));
                }
                SHA512Managed hash = new SHA512Managed();
                byte[] hashValue = hash.ComputeHash(keyBytes);
                byte[] bytes32 = new byte[32];
                for (int i = 0; i <= 31; i++)
                {
                    bytes32[i] = hashValue[i];
                }
                return bytes32;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the 16-byte IV from bytes 32 to 47 of the same SHA-512 hash, so it never overlaps
        /// the key bytes and matches Rijndael's default 128-bit block.
        /// </summary>
        private byte[] CreateIV()
        {
            try
            {
                char[] keyArray = passwordhere.ToCharArray();
                byte[] keyBytes = new byte[keyArray.Length];
                for (int itemp = 0; itemp < keyArray.Length; itemp++)
                {
                    keyBytes[itemp] = Convert.ToByte(Convert.ToInt32(keyArray[itemp]));
                }
                SHA512Managed hash = new SHA512Managed();
                byte[] hashValue = hash.ComputeHash(keyBytes);
                byte[] bytes16 = new byte[16];
                for (int i = 32; i <= 47; i++)
                {
                    bytes16[i - 32] = hashValue[i];
                }
                return bytes16;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 and returns an empty string when decoding throws, for example
        /// on a null array.
        /// </summary>
        private static string ByteArrayToStr2(byte[] BA)
        {
            try
            {
                UTF8Encoding enc = new UTF8Encoding();
                return enc.GetString(BA);
            }
            catch
            {
                return "";
            }
        }
    }
}
