/*
 * Builds connection-specific settings checks and password ciphers on the partial
 * DALDARA_Connection class. TryQueryRows reuses the shared OraConnection: it closes it, points it
 * at a connection string built from its argument, runs a fixed select-all query, and accepts the
 * result only when it is exactly one row with both PARAMETERID and VALUE set. The two encryptors
 * format the message together with two digits taken from the current clock ticks, encode it as
 * UTF-16, and encrypt with TripleDES under an MD5 hash of a formatted key. DecryptWithTripleDes
 * reverses EncryptWithTripleDes, and both mix the current day of the month into the key.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Oracle.ManagedDataAccess.Client;

namespace sydaRio.Class.Utility
{
    public partial class DALDARA_Connection: DALDARA_FTPConnect
    {
        #region "Get SELVOTEC Setting"
        /// <summary>
        /// This Function is used to run the setting query and check the returned rows
        /// </summary>
        /// <param name="pc_WhereClause">Value used to build the connection string</param>
        /// <param name="pc_ErrorMessage">Error message Object : catch any error in function</param>
        /// <returns>TRUE for successful execution otherwise False for failure</returns>

        internal bool TryQueryRows(string pc_WhereClause, ref string pc_ErrorMessage)
        {
            
            // Any exception in this block, including a failed open or fill, is turned into false
            // with the message prefixed by the GetSELVOTECRule constant.
            try
            {
                 string ls_Query = string.Empty;
                 DataTable ldt_MultipleBen = new DataTable();
                 ls_Query = "";
                ls_Query = ls_Query + DALDARA_SQLConstants.gc_SelectStar;
                ldt_MultipleBen= new DataTable();
                string gc_dsn = string.Empty;
                // The shared OraConnection is reused rather than a new one. It is closed first
                // because an ADO.NET connection string can only be changed while the connection is
                // closed.
                DbConnection lc_Connection = OraConnection as OracleConnection;
                bool lb_connopen = false;

                if (lc_Connection.State != ConnectionState.Closed)
                {
                    lb_connopen = true;
                }
                if (lb_connopen == true) lc_Connection.Close();

                DbCommand lc_Command = lc_Connection.CreateCommand();
                // The argument fills the placeholder in PMSTR_VC_ID, so it chooses the connection
                // target rather than filtering the query.
                lc_Connection.ConnectionString = string.Format(DALDARA_RuleMasterConstant.PMSTR_VC_ID, pc_WhereClause);
                lc_Connection.Open();
                lc_Command.CommandText = ls_Query;
                lc_Command.CommandType = CommandType.Text;
                lc_Command.Connection = lc_Connection;

                OracleDataAdapter adapter = new OracleDataAdapter(lc_Command as OracleCommand);

                int dt_row = adapter.Fill(ldt_MultipleBen);
                // OraConnection is left closed but still holds this new connection string for any
                // later caller.
                lc_Connection.Close();

                if (ldt_MultipleBen.Rows.Count < 1)
                {
                    pc_ErrorMessage = string.Format(DALDARA_RuleMasterConstant.NoParaFound, ldt_MultipleBen.Rows.Count);
                    return false;
                }
                // By now there are at least two rows. For example, with 3 rows the message is the
                // formatted count followed by three line-broken PARAMETERID values.
                if (ldt_MultipleBen.Rows.Count != 1)
                {
                    pc_ErrorMessage = string.Format(DALDARA_RuleMasterConstant.ErrorNoParaNotFound, ldt_MultipleBen.Rows.Count);
                    for (int li_Index = 0; li_Index < ldt_MultipleBen.Rows.Count; li_Index++)
                    {
                        pc_ErrorMessage = pc_ErrorMessage + DALDARA_MessageConstant.LineBreak + ldt_MultipleBen.Rows[li_Index].Field<string>("PARAMETERID");
                    }
                    return false;
                }
                // Only a single-row result reaches here. A null VALUE reuses the multi-row error
                // text, with a count of 1.
                if (ldt_MultipleBen.Select("VALUE IS NULL").Length != 0)
                {
                    pc_ErrorMessage = string.Format(DALDARA_RuleMasterConstant.ErrorNoParaNotFound, ldt_MultipleBen.Rows.Count);
                    return false;
                }
                if (ldt_MultipleBen.Select("PARAMETERID IS NULL").Length != 0)
                {
                    pc_ErrorMessage = string.Format(DALDARA_RuleMasterConstant.Message, ldt_MultipleBen.Rows.Count);
                    return false;
                }
                // True means exactly one row whose PARAMETERID and VALUE are both non-null.
                return true;
            }
            catch (Exception ao_ErrState)
            {
                pc_ErrorMessage = DALDARA_RuleMasterConstant.PMSTR_Function_Nd_GetSELVOTECRule + ao_ErrState.Message;
                return false;
            }
        }
        #endregion

        #region "Enrypt & Decrypt for Password"

        #region EncryptString
        /// <summary>
        /// This properly Encrypt user password. 
        /// </summary>
        private string EncryptWithTripleDes(string Message, string Key)
        {
            // Because ECB mode uses no IV, identical key and plaintext would give identical
            // output. The tick digits added to the message make repeated calls differ.
            try
            {
                System.Text.Encoding Encoding = System.Text.Encoding.Unicode;
                string pstring = HttpServer_Constant._PasswordString;

                long Ticks = DateTime.Now.Ticks;
                // This takes the characters at index 12 and 13 of the decimal tick count, so the
                // formatted plaintext changes from call to call.
                byte[] Buffer = Encoding.GetBytes(string.Format(pstring, Message, Ticks.ToString().Substring(12, 2)));

                // The day of the month is part of the key, so only a decryption run on the same
                // day of the month derives the same key.
                Key = string.Format(HttpServer_Constant._PasswordString, Key, DateTime.Now.ToString("dd"));

                MD5CryptoServiceProvider DataHash2 = new MD5CryptoServiceProvider();

                // MD5 yields 16 bytes, which TripleDES accepts as a two-key key.
                byte[] HashBytes2 = DataHash2.ComputeHash(Encoding.GetBytes(Key));

                DataHash2.Clear();

                TripleDESCryptoServiceProvider DataProvider;

                DataProvider = new TripleDESCryptoServiceProvider();
                DataProvider.Key = HashBytes2;
                DataProvider.Mode = CipherMode.ECB;
                DataProvider.Padding = PaddingMode.PKCS7;

                ICryptoTransform Transform = DataProvider.CreateEncryptor();

                Buffer = Transform.TransformFinalBlock(Buffer, 0, Buffer.Length);

                return Convert.ToBase64String(Buffer, 0, Buffer.Length);
            }
            catch (Exception)
            {
                // A successful call never returns an empty string, because PKCS7 always adds at
                // least one block. An empty result therefore marks a failure.
                return string.Empty;
            }
           
        }
        #endregion

        #region DecryptString
        /// <summary>
        /// This properly Decrypt user password. 
        /// </summary>
        private string DecryptWithTripleDes(string Message, string Key)
        {
            // Expects Base64 produced by EncryptWithTripleDes on a day with the same day of the
            // month. Otherwise the derived key differs and the output will not match.
            try
            {
                System.Text.Encoding Encoding = System.Text.Encoding.Unicode;

                // We need to ensure that the Password is readable
                // by our encryption methods by converting it from a
                // base64 encoded string to a byte array.
                byte[] Buffer = Convert.FromBase64String(Message);

                string pstring = HttpServer_Constant._PasswordString;

                // The key is rebuilt exactly as the encryptor builds it, from the same format
                // string and today's two-digit day.
                Key = string.Format(pstring, Key, DateTime.Now.ToString("dd"));

                MD5CryptoServiceProvider DataHash2 = new MD5CryptoServiceProvider();

                byte[] HashBytes2 = DataHash2.ComputeHash(Encoding.GetBytes(Key));

                DataHash2.Clear();

                TripleDESCryptoServiceProvider DataProvider = new TripleDESCryptoServiceProvider();

                DataProvider.Key = HashBytes2;
                DataProvider.Mode = CipherMode.ECB;
                DataProvider.Padding = PaddingMode.PKCS7;

                // Get our Decryption object for use in taking our byte
                // array and turning it into our string.
                ICryptoTransform Transform = DataProvider.CreateDecryptor();

                byte[] CipherBytes = Transform.TransformFinalBlock(Buffer, 0, Buffer.Length);

                // This drops the last 4 bytes, which in UTF-16 are two characters, the same count
                // as the tick digits the encryptor formats in. If fewer than 4 bytes are
                // decrypted, GetString throws and the catch returns empty.
                return Encoding.GetString(CipherBytes, 0, CipherBytes.Length - 4);
            }
            catch (Exception)
            {
                // Bad Base64, a wrong key or a padding failure all end here as an empty string.
                return string.Empty;
            }
        }
        #endregion

        #region EncryptString1
        /// <summary>
        /// This properly Encrypt user passwords. 
        /// </summary>
        private string EncryptWithSessionKey(string Message, string Key)
        {
            // Uses the same cipher setup as EncryptWithTripleDes, but it derives its key from a
            // different format string.
            try
            {
                System.Text.Encoding Encoding = System.Text.Encoding.Unicode;
                string pstring = HttpServer_Constant._PasswordString;
                byte[] Buffer;

                long Ticks = DateTime.Now.Ticks;
                Buffer = Encoding.GetBytes(string.Format(pstring, Message, Ticks.ToString().Substring(12, 2)));

                // The key has no day component, so the derived TripleDES key for a given Key stays
                // the same across days.
                Key = string.Format(UserConstants1._ENCRYPTION_KEY, Key);
                MD5CryptoServiceProvider DataHash;
                byte[] HashBytes;

                TripleDESCryptoServiceProvider DataProvider;
                ICryptoTransform Transform;

                DataHash = new MD5CryptoServiceProvider();
                HashBytes = DataHash.ComputeHash(Encoding.GetBytes(Key));

                DataHash.Clear();

                DataProvider = new TripleDESCryptoServiceProvider();

                DataProvider.Key = HashBytes;
                DataProvider.Mode = CipherMode.ECB;
                DataProvider.Padding = PaddingMode.PKCS7;

                Transform = DataProvider.CreateEncryptor();

                Buffer = Transform.TransformFinalBlock(Buffer, 0, Buffer.Length);

                return Convert.ToBase64String(Buffer, 0, Buffer.Length);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #endregion
    }
}
