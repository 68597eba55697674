/*
 * Reads receipt rows from an XML file and, inside one Oracle transaction, array-binds them into a
 * delete and several inserts on expfrtrecpt and a delete on plmdocmptblactv, keyed by the firm
 * number and financial year held in the shared loVelmera object. The loVelmera connection must be
 * open on entry, and the method closes it on every exit after that first check. Failures are
 * reported through gcErrormessage and WriteToErrorLog rather than by throwing. A private helper
 * maps a string through a character substitution whose alignment is chosen by its first character.
 * Both methods pull the failing line number out of the exception stack trace in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Velmera;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;



namespace quavalor
{
    public partial class dalderia
    {
        // Adding export receipt data to export tables

        public Boolean SaveReceiptentries(Velmera.ldclasslibrary loVelmera, string tcReceiptspanxmlfile)
        {
            // Returns true only after the commit, and every failure path sets gcErrormessage and
            // returns false. The connection must already be open, because the method never opens
            // it and leaves it untouched on this first exit.
            if (loVelmera.gcConn.State != ConnectionState.Open)
            {
                loVelmera.gcErrormessage = Resources.Constring;
                return false;
            }
            // A 32-bit process on a 64-bit OS is refused before any transaction starts. On a
            // 32-bit OS this check is skipped entirely.
            if (Environment.Is64BitOperatingSystem == true)
            {

                if (Environment.Is64BitProcess == false)
                {

                    loVelmera.gcErrormessage = Resources.App_NeedX64ProcessType;
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return false;

                }
            }
            // Declared outside the try so the catch block can log whichever statement text was
            // last built when the failure happened.
            string lcSqlTxt = string.Empty;

            OracleTransaction loTransaction = null;
            // The transaction starts before the file checks, so every later statement runs under
            // it and the final commit or rollback applies to all of them together.
            loTransaction = loVelmera.gcConn.BeginTransaction();
            var loCommand = loVelmera.gcConn.CreateCommand();
            loCommand.Transaction = loTransaction;
            try
            {
                // A null or empty path, or a file that does not exist, returns false before any
                // statement is executed.
                if ((string.IsNullOrEmpty(tcReceiptspanxmlfile)))
                {
                    loVelmera.gcErrormessage = Resources.App_InvalidValue;
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return false;
                }
                if (!(File.Exists(tcReceiptspanxmlfile)))
                {
                    loVelmera.gcErrormessage = Resources.App_FoundNotFile + tcReceiptspanxmlfile + Resources.Missing;
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return false;
                }

                // These are four parallel lists: index n in each holds values from the same XML
                // row, so the lists always have equal counts.
                List<string> llviewno = new List<string>();
                List<string> llvreceiptid = new List<string>();
                List<string> lltripno = new List<string>();
                List<string> lldocno = new List<string>();
                DataTable dt = new DataTable();
                XmlReaderSettings loXmlSettings = new XmlReaderSettings();
                // A DTD in the file makes the reader throw, which lands in the catch. The null
                // resolver keeps the reader from fetching external resources.
                loXmlSettings.DtdProcessing = DtdProcessing.Prohibit;
                loXmlSettings.XmlResolver = null;
                using (XmlReader loXmlReader = XmlReader.Create(tcReceiptspanxmlfile, loXmlSettings))
                {
                    dt.ReadXml(loXmlReader);
                }
                for (int li = 0; li <= dt.Rows.Count - 1; li++)
                {
                    // Rows whose RECEIPT_ID is empty or DBNull are skipped, because
                    // Convert.ToString returns an empty string for DBNull. For example, three rows
                    // with one blank id yield lists of two. A missing column makes the indexer
                    // throw into the catch.
                    if (!(string.IsNullOrEmpty(Convert.ToString(dt.Rows[li]["RECEIPT_ID"]))))
                    {
                        llvreceiptid.Add(Convert.ToString(dt.Rows[li]["RECEIPT_ID"]));
                        llviewno.Add(Convert.ToString(dt.Rows[li]["VIEW_NO"]));
                        lltripno.Add(Convert.ToString(dt.Rows[li]["TRIP_NO"]));
                        lldocno.Add(Convert.ToString(dt.Rows[li]["DOC_NO"]));
                    }
                }
                // With no usable rows, nothing is deleted or inserted, but the empty transaction
                // is still committed and true is returned.
                if (llviewno.Count > 0)
                {
                    lcSqlTxt = string.Empty;

                    // The firm and receipt id are bound parameters, while code '1' and the
                    // financial year are written into the SQL text as literals taken from
                    // gnFinancialyear at call time.
                    lcSqlTxt = "DELETE FROM expfrtrecpt where firmname=:lcFirmname and ";
                    lcSqlTxt += "code='1'";
                    lcSqlTxt += " and " + "FIN_YEAR=";
                    lcSqlTxt = lcSqlTxt + loVelmera.gnFinancialyear + " and RECEIPT_ID=:lcreceiptid";

                    loCommand.CommandText = lcSqlTxt;
                    loCommand.CommandType = CommandType.Text;
                    // Parameters are matched to the :names in the text, not by the order in which
                    // they are added.
                    loCommand.BindByName = true;

                    // With array binding, ArrayBindCount is set to the row count and each bound
                    // parameter carries an array of that length. ExecuteNonQuery then runs the
                    // statement once per element, so three receipts give three deletes in one
                    // call.
                    loCommand.ArrayBindCount = Convert.ToInt32(llviewno.Count);
                    {
                        var withBlock = loCommand.Parameters;
                        var llvreceiptidarray = new OracleParameter("lcreceiptid", OracleDbType.Char, 10, ParameterDirection.Input);
                        var lllreceiptidarray = new OracleParameter("llreceiptid", OracleDbType.Char, 14, ParameterDirection.Input);
                        var lltripnoarray = new OracleParameter("_JUNK1", OracleDbType.Char, 10, ParameterDirection.Input);
                        var llfirmarray = new OracleParameter("lcFirmname", OracleDbType.Varchar2, ParameterDirection.Input);
                        // The single firm number is repeated once per row, because every
                        // array-bound parameter must supply as many values as ArrayBindCount.
                        llfirmarray.Value = Enumerable.Repeat(Convert.ToString(loVelmera.gcFirmnumber), llviewno.Count).ToArray();
                        llvreceiptidarray.Value = llvreceiptid.ToArray();
                        lllreceiptidarray.Value = llviewno.ToArray();
                        // The same parameter objects are reused by each statement below, so the
                        // collection is cleared and refilled each time rather than accumulating.
                        loCommand.Parameters.Clear();
                        withBlock.Add(llfirmarray);
                        withBlock.Add(llvreceiptidarray);
                        withBlock.Add(lllreceiptidarray);
                        loCommand.ExecuteNonQuery();

                        lcSqlTxt = string.Empty;

                        // Each following insert reassigns the command text and the array values
                        // before executing. The row counts returned by ExecuteNonQuery are stored
                        // but not checked.
                        lcSqlTxt = "INSERT INTO expfrtrecpt (Firmname ,receipt_id,Code ,Code1 ,Columnname,Columnvalue";
                        lcSqlTxt = lcSqlTxt + ",FIN_YEAR) values";
                        lcSqlTxt = lcSqlTxt + "(:lcFirmname ,:lcreceiptid,:lcCode,:lcCode1,:lccolumnname,:lccolumnvalue" +
                        "," + loVelmera.gnFinancialyear + ")";
                        loCommand.CommandText = lcSqlTxt;
                        loCommand.CommandType = CommandType.Text;
                        loCommand.BindByName = true;
                        loCommand.ArrayBindCount = Convert.ToInt32(llviewno.Count);
                        var withBlock1 = loCommand.Parameters;
                        llvreceiptidarray.Value = llvreceiptid.ToArray();
                        lllreceiptidarray.Value = llviewno.ToArray();
                        lltripnoarray.Value = lltripno.ToArray();
                        loCommand.Parameters.Clear();
                        withBlock1.Add(llfirmarray);
                        withBlock1.Add(llvreceiptidarray);
                        withBlock1.Add(lllreceiptidarray);
                        withBlock1.Add(lltripnoarray);
                        var lcnoofrows = loCommand.ExecuteNonQuery();

                        lcSqlTxt = string.Empty;

                        lcSqlTxt = "INSERT INTO expfrtrecpt (Firmname ,receipt_id,Code ,Code1 ,Columnname,Columnvalue";
                        lcSqlTxt = lcSqlTxt + ",FIN_YEAR) values";
                        lcSqlTxt = lcSqlTxt + "(:lcFirmname ,:lcreceiptid,:lcCode,:lcCode1,:lccolumnname,:lccolumnvalue" +
                            "," + loVelmera.gnFinancialyear + ")";
                        loCommand.CommandText = lcSqlTxt;
                        loCommand.CommandType = CommandType.Text;
                        loCommand.BindByName = true;
                        loCommand.ArrayBindCount = Convert.ToInt32(llviewno.Count);
                        lllreceiptidarray.Value = llviewno.ToArray();
                        loCommand.Parameters.Clear();
                        var withBlock2 = loCommand.Parameters;
                        withBlock2.Add(llfirmarray);
                        withBlock2.Add(lllreceiptidarray);
                        var lireveiptrecords = loCommand.ExecuteNonQuery();


                        lcSqlTxt = string.Empty;

                        lcSqlTxt = "INSERT INTO expfrtrecpt (Firmname ,receipt_id,Code ,Code1 ,Columnname,Columnvalue";
                        lcSqlTxt = lcSqlTxt + ",FIN_YEAR) values";

                        lcSqlTxt = lcSqlTxt + "(:lcFirmname ,:lcreceiptid,:lcCode,:lcCode1,:lccolumnname,:lccolumnvalue" +
                                "," + loVelmera.gnFinancialyear + ")";
                        loCommand.CommandText = lcSqlTxt;
                        loCommand.CommandType = CommandType.Text;
                        loCommand.BindByName = true;
                        loCommand.ArrayBindCount = Convert.ToInt32(llviewno.Count);
                        lltripnoarray.Value = lltripno.ToArray();
                        loCommand.Parameters.Clear();
                        var withBlock3 = loCommand.Parameters;
                        withBlock3.Add(llfirmarray);
                        withBlock3.Add(llvreceiptidarray);
                        withBlock3.Add(lllreceiptidarray);
                        withBlock3.Add(lltripnoarray);

                        var lireceiptrecod = loCommand.ExecuteNonQuery();


                        lcSqlTxt = string.Empty;

                        lcSqlTxt = "INSERT INTO expfrtrecpt (Firmname ,receipt_id,Code ,Code1 ,Columnname,Columnvalue";
                        lcSqlTxt = lcSqlTxt + ",FIN_YEAR) values";

                        lcSqlTxt = lcSqlTxt + "(:lcFirmname ,:lcreceiptid,:lcCode,:lcCode1,:lccolumnname,:lccolumnvalue" +
                                "," + loVelmera.gnFinancialyear + ")";
                        // A new parameter object under the same name replaces the earlier one
                        // before it is bound again.
                        lltripnoarray = new OracleParameter("_JUNK1", OracleDbType.Char, 10, ParameterDirection.Input);
                        loCommand.CommandText = lcSqlTxt;
                        loCommand.CommandType = CommandType.Text;
                        loCommand.BindByName = true;
                        loCommand.ArrayBindCount = Convert.ToInt32(llviewno.Count);
                        lltripnoarray.Value = lltripno.ToArray();
                        loCommand.Parameters.Clear();
                        var withBlock4 = loCommand.Parameters;
                        withBlock4.Add(llfirmarray);
                        withBlock4.Add(llvreceiptidarray);
                        withBlock4.Add(lllreceiptidarray);
                        withBlock4.Add(lltripnoarray);
                        var lireveiptrecords1 = loCommand.ExecuteNonQuery();

                        // Rows are deleted per firm and per document number, using the DOC_NO of
                        // each XML row, still inside the same transaction.
                        lcSqlTxt = "Delete from plmdocmptblactv where firmname=:lcFirmname and doc_no=:lclDoc_NO";
                        // The document number is bound as a fixed-length char of size 4, against
                        // size 10 for the receipt id.
                        var lllreceiptidarray1 = new OracleParameter("lclDoc_NO", OracleDbType.Char, 4, ParameterDirection.Input);
                        loCommand.CommandText = lcSqlTxt;
                        loCommand.CommandType = CommandType.Text;
                        loCommand.BindByName = true;
                        loCommand.ArrayBindCount = Convert.ToInt32(llviewno.Count);
                        lllreceiptidarray1.Value = lldocno.ToArray();
                        loCommand.Parameters.Clear();
                        loCommand.Parameters.Add(llfirmarray);
                        loCommand.Parameters.Add(llvreceiptidarray);
                        loCommand.Parameters.Add(lllreceiptidarray1);

                        var lirercor = loCommand.ExecuteNonQuery();
                    }
                }

                // This is reached only if every statement succeeded, and the commit makes the
                // delete and all inserts take effect together.
                loTransaction.Commit();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return true;
            }

            catch (Exception ex)
            {
                int linerrornumber = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    // A match at index 0 is ignored, which leaves the number at 0.
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring((ex.StackTrace.IndexOf(":line", 0) + 6)), @"^\d+").Value, out linerrornumber);
                    }
                }
                loVelmera.gcErrormessage = Resources.App_NewEx + ex.Message + System.Environment.NewLine + Resources.App_Modulename + System.Reflection.MethodBase.GetCurrentMethod().Name + Resources.App_Linenumber + linerrornumber;
                // The last statement text in lcSqlTxt is logged together with the trace, which
                // shows which step was running when the failure happened.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSqlTxt);
                // Rolling back undoes the delete and any inserts already executed, since all of
                // them ran in this transaction.
                if (loTransaction != null)
                {
                    loTransaction.Rollback();
                }
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // default for Boolean is false, so callers see the same result here as for the
                // validation failures.
                return default;
            }
        }
        /// <summary>
        /// Maps encryptpwd character by character through a substitution whose alignment is picked
        /// by its first character, then returns the result in proper case. On any exception it sets
        /// gcErrormessage, closes the connection and returns null. An empty input makes the first
        /// Substring call throw, so it also ends in that path. The intOut argument is not read.
        /// </summary>
        private string SubstituteCharacters(string encryptpwd, int intOut, Velmera.ldclasslibrary loVelmera)
        {
            try
            {
                string decryptpwd = null;
                string sKey = null;
                string sNum = null;
                int i = 0;
                int intIn = 0;
                int iLen = 0;
                string tStr2 = null;
                string tStr1 = null;

                sKey = "6ChzmNqxQbs9BOjfk5gh0vXEtKFlueZoUGnd7JIar1pA3TMN4VLR2iSwPYyc8WDHC";
                sNum = "0123456789qwertyuio.QWERTYUIOPAS,DFGHJKL:ZXCVBNM<>_!#$%&'()*+";
                // InStr is 1-based and returns 0 when nothing is found. The first input
                // character's position in sKey picks where the window starts, so position 5 gives
                // a window beginning at index 4.
                i = Strings.InStr(sKey, encryptpwd.Substring(0, 1), CompareMethod.Binary);
                // The key is doubled so that the 59-character window taken below can start
                // anywhere in the original key without running past its end.
                sKey += sKey;
                // If the first character is not in sKey, the doubled key is used without any
                // shift.
                if ((i > 0))
                {
                    sKey = sKey.Substring((i - 1), 59);
                }
                decryptpwd = "";
                // The first character only selects the offset and is not output itself, so the
                // loop covers positions 1 through length minus 1.
                intIn = (Strings.Len(encryptpwd) - 1);
                for (i = 1; i <= intIn; i++)
                {
                    // Each character is uppercased before lookup. Its 1-based position in sNum
                    // then selects the character at the same position in the shifted key.
                    // Characters not found in sNum pass through unchanged.
                    tStr2 = Strings.UCase(encryptpwd.Substring(i, 1));
                    iLen = Strings.InStr(sNum, tStr2, CompareMethod.Binary);
                    if ((iLen != 0))
                    {
                        tStr1 = sKey.Substring((iLen - 1), 1);
                    }
                    else
                    {
                        tStr1 = tStr2;
                    }

                    decryptpwd += tStr1;
                }
                // ProperCase capitalises the first letter of each word and lowercases the rest of
                // the output.
                decryptpwd = Strings.StrConv(decryptpwd, VbStrConv.ProperCase, 0);
                return decryptpwd;
            }
            catch (System.Exception ex)
            {
                int linerrornumber = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring((ex.StackTrace.IndexOf(":line", 0) + 6)), @"^\d+").Value, out linerrornumber);
                    }
                }
                loVelmera.gcErrormessage = Resources.App_NewEx + ex.Message + System.Environment.NewLine + Resources.App_Modulename + System.Reflection.MethodBase.GetCurrentMethod().Name + Resources.App_Linenumber + linerrornumber;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Unlike the receipt method, this log call passes a fixed name and blank firm,
                // user and SQL values.
                loVelmera.WriteToErrorLog("decryptdata", ex.StackTrace, loVelmera.gcErrormessage, "", "", "");
                return default;
            }
        }
    }
}
