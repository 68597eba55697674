/*
 * Exports approved client modifications for one firm and copies the files produced into a local
 * folder. Both public methods first load the caller's credentials, connection string and firm
 * number into instance state. They then gate on ValidateUserAccess before running any database
 * work. The export path takes a serial number from a query and passes it with the firm and file
 * name to a stored procedure. It then uses the name that procedure returns to pick files from a
 * remote listing or a server folder.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Exports
{
    public sealed class DALDARA_ExportClientModification : DALDARA_Connection
    {

        /// <summary>
        /// Set again by each public method before use, so a value from an earlier call is always
        /// overwritten before any query reads it.
        /// </summary>
        int FirmNumber;


        public DALDARA_ExportClientModification()
        {
        }

       
        /// <summary>
        /// Returns the serial numbers of approved, not deleted, error-free modifications for the
        /// firm, in ascending order. Failures come back as an empty table plus a message in the ref
        /// parameter, never as an exception.
        /// </summary>
        public DataTable GetClientModificationToExport(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string ExportModificationErrorMessage)
        {
            string Qry = string.Empty;

            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.FirmNumber = FirmNumber;

                // If access is refused, the error text is left to whatever ValidateUserAccess
                // wrote into the ref message.
                if (this.ValidateUserAccess(FiredFrom, ref ExportModificationErrorMessage) == false)
                {
                    return new DataTable();
                }

                Qry = string.Empty;
                Qry += " SELECT SELVOTECSerialNumber ";
                Qry += " FROM tSELVOTECExportClientModificationDetails CM";
                Qry += " WHERE CM.Status = 'APPROVED'";
                // The firm number is an int, so it is concatenated straight into the SQL text.
                Qry += " AND CM.FirmNumber = " + this.FirmNumber;
                Qry += " AND CM.DelFlag = '0'";
                Qry += " AND CM.ValidationErrorNFlag <> '1'";
                Qry += " ORDER BY CM.SELVOTECSerialNumber";

                DataTable DT = new DataTable();
                DT = this.ExecuteQuery(Qry, ref ExportModificationErrorMessage);
                // Named "Table" so callers see the same table name here and in the catch branch.
                DT.TableName = "Table";

                return DT;

            }
            catch (System.Exception ex)
            {
                ExportModificationErrorMessage = "THERE IS SOMETHING WRONG IN GETTING CLIENT MODIFICATION TO EXPORT" + ex.Message + System.Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name;
                return new DataTable("Table");
            }

        } //GetClientModificationToExport


        /// <summary>
        /// Returns "Success" on success, with the produced name appended in the ref message.
        /// Otherwise it returns the error text itself.
        /// </summary>
        public string ExportClientModification(string UserName, string Password, string DataString, string FileName, int FirmNumber, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, ref string ExportModificationErrorMessage)
        {
            string Qry = string.Empty;
            string ErrMessage = string.Empty;
            string FileAndPath = string.Empty;
            string[] AllFiles;

            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.FirmNumber = FirmNumber;

                if (this.ValidateUserAccess(FiredFrom, ref ExportModificationErrorMessage) == false)
                {
                    return ldEnumeration.enumValidateUserAccess.InvalidUser.ToString();
                }


                FileAndPath = string.Empty;
                ErrMessage = string.Empty;
                FileAndPath = "";

                FileAndPath = FileAndPath + "D:\\temp\\ClientData.XML";

                DataTable DT = new DataTable();
                DT = this.ExecuteQuery(FileAndPath, ref ErrMessage);

                // Status strings start with the seven letters of "Success". A message shorter than
                // seven characters makes Substring throw, and the outer catch reports that
                // instead.
                if (ErrMessage.Substring(0, 7) != ldEnumeration.enumGeneral.Success.ToString())
                {
                    ExportModificationErrorMessage = ErrMessage;
                    return ExportModificationErrorMessage;
                }

                string LastSerialNumber = string.Empty;
                // Only the first row is used. An empty result throws here, and the outer catch
                // turns that into the error message.
                LastSerialNumber = Convert.ToString(DT.Rows[0]["SELVOTECSerialNumber"]);
                DT.Dispose();


                ArrayList Params = new ArrayList();

                if (ErrMessage.Substring(0, 7) != ldEnumeration.enumGeneral.Success.ToString())
                {
                    ExportModificationErrorMessage = ErrMessage;
                    return ExportModificationErrorMessage;
                }

                Params.Add("@OperationType=1");
                Params.Add("@XMLDetails=");
                Params.Add("@FirmNumber=" + this.FirmNumber + "");
                Params.Add("@FileName=" + FileName + "");
                Params.Add("@SELVOTECSerialNumber=" + LastSerialNumber + "");

                // The procedure's returned string replaces ErrMessage, so the next check tests the
                // procedure's status rather than the query's.
                ErrMessage = this.ExecuteProcedure("spSELVOTECExportClientModificationSelector", Params, ref ErrMessage);


                if (ErrMessage.Substring(0, 7) != ldEnumeration.enumGeneral.Success.ToString())
                {
                    ExportModificationErrorMessage = ErrMessage;
                    return ExportModificationErrorMessage;
                }

                // Drops the "Success" prefix, leaving the produced name. For example,
                // "SuccessCM_12.XML" becomes "CM_12.XML".
                ErrMessage = ErrMessage.Substring(7);

                // A blank server path means the files are fetched through the inherited listing
                // and download calls. Otherwise they are copied directly from a shared folder.
                if (string.IsNullOrEmpty(ServerOutPutPath.Trim()))
                {
                    if (LocalOutPutPath.EndsWith(@"\") == false)
                    {
                        LocalOutPutPath = LocalOutPutPath + @"\";
                    }

                    string strErr = string.Empty;
                    AllFiles = this.ListFiles(this.FirmNumber, "", ref strErr);


                    // Each listed path containing the name without ".XML" is downloaded. The first
                    // non-success status stops the loop, and before any match that status is the
                    // one ListFiles left in strErr.
                    foreach (string ServerPath in AllFiles)
                    {
                        if (ServerPath.ToUpper().Contains(ErrMessage.ToUpper().Replace(".XML", "")))
                        {
                            strErr = this.DownloadFile(this.FirmNumber, LocalOutPutPath, ServerPath);
                        }

                        if (strErr != ldEnumeration.enumGeneral.Success.ToString())
                        {
                            ErrMessage = strErr;
                            break;
                        }

                    }

                }
                else
                {
                    // For "CM_12.XML" the search pattern becomes "CM_12*.xml", matching every file
                    // that starts with that name.
                    AllFiles = Directory.GetFiles(ServerOutPutPath, ErrMessage.ToUpper().Replace(".XML", "*.xml"));
                    FileInfo FI = null;

                    foreach (string ServerPath in AllFiles)
                    {
                        FI = new FileInfo(ServerPath);
                        // Existing local files of the same name are overwritten.
                        File.Copy(ServerPath, LocalOutPutPath + FI.Name, true);
                    }

                    // A failed delete is only written to the console, and the export is still
                    // reported as successful.
                    try
                    {
                        Directory.Delete(ServerOutPutPath + ErrMessage);
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }

                ExportModificationErrorMessage = ldEnumeration.enumGeneral.Success.ToString() + ErrMessage;
                return ldEnumeration.enumGeneral.Success.ToString();
                


            }
            catch (Exception ex)
            {
                ExportModificationErrorMessage = "THERE IS SOMETHING WRONG IN EXPORTING CLIENT MODIFICATIONS.." + ex.Message + System.Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name;
                return ExportModificationErrorMessage;
            }

        } //ExportClientModification

    } //DALDARA_ExportClientModification

}
