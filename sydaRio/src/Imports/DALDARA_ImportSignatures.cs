/*
 * Imports a firm's signatures and returns them as a DataTable built from a dated output file. The
 * steps run in a fixed order. First the base connection properties are set and FillExceptionLog is
 * checked. Next an application-settings query supplies a DB-details value, and a signature-import
 * procedure runs with parameters chosen by the import option. Last, the output file is read from
 * the server folder if it exists, or downloaded to a local folder otherwise. Each failure path
 * returns a new DataTable with no rows and leaves its reason in the ref error message, and success
 * sets that message to the SUCCESS constant.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using sydaRio.Class.Utility;

#endregion

namespace sydaRio.Class.Imports
{
    /// <summary>
    /// Relies on members of DALDARA_Connection for the connection properties, queries, procedure
    /// calls and file download.
    /// </summary>
    public sealed class DALDARA_ImportSignatures : DALDARA_Connection
    {
        /*Member Variables*/
        private int tintFirmNo;

        public DALDARA_ImportSignatures()
        {

        }

        /*Objects*/
        public DataTable ImportSignature(string UserName, string PassWord, string DataString, string ImportOption,
                                         int FirmNumber, bool IsReImport, string FiredFrom,string ServerOutPutPath, 
                                         string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, 
                                         ref string ImportSignatureErrorMessage)
        {
            try
            {
                // These base properties are assigned before any query or procedure call in this
                // method is made.
                this.ServerUserName = UserName;
                this.ServerUserPassword = PassWord;
                this.ServerHost = DataString;
                this.tintFirmNo = FirmNumber;
                string xResult;
                string[] arrDataHosts;
                DataTable FilteredSignatures;
                string xConnStr;
                string xDBDetails;
                ArrayList xValues;
                string xFileName;
                DataSet dsSignatures;
                StringReader strrXmlSR;
                // On false the method stops at once, and the error message keeps whatever
                // FillExceptionLog wrote through its ref parameter.
                bool IsDBServerCredentialsAreValid = FillExceptionLog(FiredFrom, ref ImportSignatureErrorMessage);
                if (!IsDBServerCredentialsAreValid)
                    return new DataTable();

                xConnStr = string.Empty;
                xResult = string.Empty;
                xConnStr = "";
                xConnStr = xConnStr + Cor_Utility.Constants.APPLICATION_SETTINGS_VALUE;
                FilteredSignatures = new DataTable();
                FilteredSignatures = ExecuteQuery(xConnStr, ref xResult);

                // Success is judged by comparing a fixed slice of the result text with SUCCESS; a
                // result shorter than that slice makes Substring throw, and the catch below
                // reports it.
                IsDBServerCredentialsAreValid = (xResult.Substring(Cor_Utility.Constants.RESULT_CODE_START, Cor_Utility.Constants.RESULT_CODE_LENGTH) == Cor_Utility.Constants.SUCCESS) ? true : false;
                if (!IsDBServerCredentialsAreValid)
                {
                    ImportSignatureErrorMessage = xResult;
                    return new DataTable(Cor_Utility.Constants.NEW_DATATABLE);
                }

                xDBDetails = string.Empty;
                // Only the first row's DB-details column is used; if the query returned no rows,
                // Rows indexing throws and the catch reports it.
                xDBDetails = FilteredSignatures.Rows[Cor_Utility.Constants.PARAM_ZERO][Cor_Utility.Constants.COLUMN_DB_DETAILS].ToString();
                FilteredSignatures.Dispose();

                xValues = new ArrayList();
                xFileName = string.Empty;
                // The name is the configuration section followed by today's date, so runs on the
                // same day share one name. The same name is passed to the procedure and used later
                // to find the output file.
                xFileName = Cor_Utility.Constants.CONFIGURATION_SECTION + DateTime.Today.ToString(Cor_Utility.Constants.DATE_TIME_FORMAT);

                // Any option other than these two runs no procedure and goes straight to reading
                // the output file.
                switch (ImportOption)
                {
                    case Cor_Utility.Constants.AUTO_IMPORT:
                        xValues.Add(Cor_Utility.Constants.IMPORT_FIRM_PARAM);
                        // A fresh import sends status 3 and a re-import sends status 2; the
                        // remaining parameters are the same either way.
                        if (!IsReImport)
                        {
                            xValues.Add(Cor_Utility.Constants.IMPORT_STATUS_3);
                        }
                        else
                        {
                            xValues.Add(Cor_Utility.Constants.IMPORT_STATUS_2);
                        }
                        xValues.Add(string.Format(Cor_Utility.Constants.FIRM_NUMBER_FORMAT, FirmNumber));
                        xValues.Add(Cor_Utility.Constants.DB_DETAILS_PREFIX + xDBDetails);
                        xValues.Add(Cor_Utility.Constants.IMPORT_AUDIT_LOG_00);
                        xValues.Add(Cor_Utility.Constants.FILE_NAME_PARAM + xFileName);
                        // xResult is passed by ref and is also overwritten by the return value, so
                        // the check below sees the returned text.
                        xResult = ExecuteProcedure(Cor_Utility.Constants.SP_IMPORT_SIGNATURES, xValues, ref xResult);
                        IsDBServerCredentialsAreValid = (xResult.Substring(Cor_Utility.Constants.RESULT_CODE_START, Cor_Utility.Constants.RESULT_CODE_LENGTH) == Cor_Utility.Constants.SUCCESS) ? true : false;
                        if (!IsDBServerCredentialsAreValid)
                        {
                            ImportSignatureErrorMessage = xResult;
                            return new DataTable();
                        }
                        break;
                    // Uses the same parameter layout as auto import, but with the refresh-tree
                    // marker and audit log 01.
                    case Cor_Utility.Constants.REFRESH_TREE:
                        xValues.Add(Cor_Utility.Constants.IMPORT_FIRM_PARAM);
                        xValues.Add(Cor_Utility.Constants.IMPORT_REFRESH_TREE);
                        xValues.Add(string.Format(Cor_Utility.Constants.FIRM_NUMBER_FORMAT, FirmNumber));
                        xValues.Add(Cor_Utility.Constants.DB_DETAILS_PREFIX + xDBDetails);
                        xValues.Add(Cor_Utility.Constants.IMPORT_AUDIT_LOG_01);
                        xValues.Add(Cor_Utility.Constants.FILE_NAME_PARAM + xFileName);
                        xResult = ExecuteProcedure(Cor_Utility.Constants.SP_IMPORT_SIGNATURES, xValues, ref xResult);
                        IsDBServerCredentialsAreValid = (xResult.Substring(Cor_Utility.Constants.RESULT_CODE_START, Cor_Utility.Constants.RESULT_CODE_LENGTH) == Cor_Utility.Constants.SUCCESS) ? true : false;
                        if (!IsDBServerCredentialsAreValid)
                        {
                            ImportSignatureErrorMessage = xResult;
                            return new DataTable();
                        }
                        break;
                }

                ImportSignatureErrorMessage = Cor_Utility.Constants.SUCCESS;
                dsSignatures = new DataSet();
                strrXmlSR = null;
                arrDataHosts = null;
                // The flag variable is reused here to record whether the server output folder can
                // be reached.
                IsDBServerCredentialsAreValid = (Directory.Exists(ServerOutPutPath)) ? true : false;
                //To steer the XMLFile output to Server or Local Depending upon Folder Access/NOt Availablility 
                if (!IsDBServerCredentialsAreValid)
                {
                    // The separator is appended only when the local path does not already end
                    // with one.
                    if (!LocalOutPutPath.EndsWith(Cor_Utility.Constants.TWO_BACK_SLASHES))
                    {
                        LocalOutPutPath = LocalOutPutPath + Cor_Utility.Constants.TWO_BACK_SLASHES;
                    }

                    // The file is fetched for the stored firm number into the local folder, named
                    // with the input file extension.
                    xResult = DownloadFile(tintFirmNo, LocalOutPutPath, xFileName + Cor_Utility.Constants.INPUT_FILE_EXTN);

                    IsDBServerCredentialsAreValid = (xResult.Substring(Cor_Utility.Constants.RESULT_CODE_START, Cor_Utility.Constants.RESULT_CODE_LENGTH) == Cor_Utility.Constants.SUCCESS) ? true : false;
                    if (!IsDBServerCredentialsAreValid)
                    {
                        ImportSignatureErrorMessage = xResult;
                        return new DataTable(Cor_Utility.Constants.ERROR_DATATABLE);
                    }
                    arrDataHosts = File.ReadAllLines(string.Format(Cor_Utility.Constants.FILE_PATH, LocalOutPutPath, xFileName));
                }
                else
                {
                    arrDataHosts = File.ReadAllLines(string.Format(Cor_Utility.Constants.FILE_PATH, ServerOutPutPath, xFileName));
                }

                XName xName = XName.Get(xFileName + Cor_Utility.Constants.INPUT_FILE_EXTN);
                // Each line is split on the field separator, and its first four fields become the
                // children of one element. A line with fewer than four fields throws
                // IndexOutOfRangeException, which the catch reports, and fields past the fourth
                // are dropped.
                XElement xml = new XElement(xName, from a in arrDataHosts
                                                   let columns = a.Split(new[] { Cor_Utility.Constants.FIELD_SEPARATOR })
                                                   select new XElement(Cor_Utility.Constants.PARAM_FILE,
                                                                       new XElement(Cor_Utility.Constants.ELEMENT_COLUMN_ONE, columns[0]),
                                                                       new XElement(Cor_Utility.Constants.ELEMENT_COLUMN_TWO, columns[1]),
                                                                       new XElement(Cor_Utility.Constants.ELEMENT_COLUMN_THREE, columns[2]),
                                                                       new XElement(Cor_Utility.Constants.ELEMENT_COLUMN_FOUR, columns[3])));

                strrXmlSR = new StringReader(xml.ToString());

                // ReadXml builds the table from the repeated child elements. The first table is
                // then renamed to the configuration section followed by the import option.
                XmlReadMode DSXmlReadMode = dsSignatures.ReadXml(strrXmlSR);
                dsSignatures.Tables[Cor_Utility.Constants.PARAM_ZERO].TableName = Cor_Utility.Constants.CONFIGURATION_SECTION + ImportOption;
                return dsSignatures.Tables[Cor_Utility.Constants.PARAM_ZERO];

            }
            catch (Exception x)
            {
                // Any exception from the steps above ends up here, with its message prefixed by
                // the signatures-import text.
                ImportSignatureErrorMessage = Cor_Utility.Constants.SIGNATURES_IMPORT_EXCEPTION + x.Message;
                return new DataTable();
            }
        }
    }
}
