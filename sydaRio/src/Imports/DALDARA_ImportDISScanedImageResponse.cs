/*
 * Unpacks a zipped scanned-image response and turns its record file into a table. It first hands
 * the credentials and data string to the inherited connection and checks the connection string. It
 * then loads a zip library by reflection, reads the archive and extracts it into a new timestamped
 * folder. Each record line of the first extracted file adds a row for every matching .img file,
 * and the table is passed to RunTableQuery. Failures are reported through the ref message, and the
 * extraction folder is deleted on every exit.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using sydaRio.Class.Utility;
using sydaRio.Class.Utility.Impliment;
using sydaRio.Class.ShortMessage.Implements;
using Support;

using System.Data;
using System.Reflection;
using System.IO;
using Microsoft.Win32;


namespace sydaRio.Class.Imports
{
    /// <summary>
    /// Sealed and stateless apart from the connection settings it inherits and sets during an
    /// import.
    /// </summary>
    public sealed class DALDARA_ImportDISScanedImageResponse : DALDARA_Connection
    {
        #region "_ContructionDestruction"
        public DALDARA_ImportDISScanedImageResponse()
        { }
        #endregion
        #region "_Method"
        /// <summary>
        /// Returns null when the connection string check fails, an empty named table on zip or
        /// parse errors, and the filled table otherwise. LocalOutPutPath serves both as the
        /// extraction base and as the archive's directory prefix.
        /// </summary>
        public DataTable ImportDISScanedImageResponse(string UserName, string Password, string DataString, string ZipFileName, string LocalOutPutPath, int FirmNumber, string FiredFrom, ref string ImportDISScanedImageResponseErrorMessage)
        {
            string mDISScanedImageImportSourceLocation = "NSDLDLL\\DISScanedImageImportSourceLocation";
            string mDISScanedImageImportSourceLocationLocalOutPutPath = LocalOutPutPath;
            string mUTCRootDirectory = string.Empty;
            Int64 mIssuer = 0;
            Int64 mISINState = 0;
            string mIssuerFirmName = string.Empty;
            string mISIN = string.Empty;
            string mImageFlag = string.Empty;
            string mRecordIssuer = string.Empty;
            string mISINCode = string.Empty;
            Int64 mPageNo = 0;
            string mDescription = string.Empty;
            DateTime mEntryDateAndTime = DateTimeService.SysDateTime();

            // Ticks make the folder unique per call, e.g. base C:\out gives
            // C:\out\NSDLDLL\DISScanedImageImportSourceLocation\<ticks>, so concurrent imports do
            // not share extracted files.
            mUTCRootDirectory = Path.Combine(Path.Combine(mDISScanedImageImportSourceLocationLocalOutPutPath, mDISScanedImageImportSourceLocation), mEntryDateAndTime.Ticks.ToString());
            try
            {
                // CreateDirectory also creates any missing parent folders.
                DirectoryInfo mUTCRootDirectoryUTCCreate = Directory.CreateDirectory(mUTCRootDirectory);
                // The credentials must be assigned before GetNSDPDP_ConnectionString runs, because
                // that check comes straight after them.
                SetNSDLDP_UserIDUserName = UserName;
                SetNSDLDP_UserIDPassword = Password;
                SetNSDLDP_UtilityConnectionDataString = DataString;
                bool mDataStringOK = GetNSDPDP_ConnectionString(FiredFrom, ref ImportDISScanedImageResponseErrorMessage);
                if (!mDataStringOK)
                {
                    // The finally block still runs here, so the extraction folder is removed even
                    // on this early exit.
                    return null;
                }
                mIssuerFirmName = string.Empty;
                mISIN = string.Empty;
                // Rows are added by position, so reordering these columns changes which value
                // lands in which column.
                DataTable DISScanedImageResponseStatus = new DataTable();
                DISScanedImageResponseStatus.Columns.Add("ResultDescription", typeof(string));
                DISScanedImageResponseStatus.Columns.Add("ImportedString", typeof(string));
                DISScanedImageResponseStatus.Columns.Add("PayoutLoadDate", typeof(int));
                DISScanedImageResponseStatus.Columns.Add("PayoutLoadDateOut", typeof(int));
                DISScanedImageResponseStatus.Columns.Add("Issuer", typeof(bool));
                DISScanedImageResponseStatus.Columns.Add("ISIN", typeof(int));
                DISScanedImageResponseStatus.Columns.Add("Imagetype", typeof(int));

                // The library path is the directory of LocalOutPutPath with one message-table
                // string replaced by another.
                string aSourceFile = Path.GetDirectoryName(LocalOutPutPath).Replace(StringTable.GetMessage(12381), StringTable.GetMessage(12402));
                Assembly GetReference = Assembly.LoadFrom(aSourceFile);
                // CreateInstance returns null if the type is missing, which makes the next
                // reflection call throw into the catch below.
                object zipFile = GetReference.CreateInstance("Ionic.Zip.ZipFile");
                MethodInfo RemoveSelectedInfo = zipFile.GetType().GetMethod("RemoveSelectedEntries", new Type[] { typeof(string) });
                object ArgRemoveSelectedInfo = zipFile;
                object[] InvokeRemoveSelectedInfo = new object[1];
                InvokeRemoveSelectedInfo[0] = "*.*";
                object RemoveSelectedInfoInvoked = RemoveSelectedInfo.Invoke(ArgRemoveSelectedInfo, InvokeRemoveSelectedInfo);
                // The call's result is converted to an integer and must not be negative.
                bool RemoveSelectedInfoInvokedOK = Convert.ToInt32(RemoveSelectedInfoInvoked) >= 0;
                if (!RemoveSelectedInfoInvokedOK)
                {
                    ImportDISScanedImageResponseErrorMessage = "Error In Invoking Ionic.Zip.ZipFile RemoveSelectedEntries";
                    return new DataTable("Invalid Image Response Received");
                }
                // Read is invoked with a null target, i.e. as a static method, and its return
                // value becomes the archive object used next.
                RemoveSelectedInfo = zipFile.GetType().GetMethod("Read", new Type[] { typeof(string) });
                ArgRemoveSelectedInfo = null;
                InvokeRemoveSelectedInfo = new object[1];
                // Plain concatenation adds no separator, so LocalOutPutPath has to end with one.
                InvokeRemoveSelectedInfo[0] = LocalOutPutPath + ZipFileName;
                RemoveSelectedInfoInvoked = RemoveSelectedInfo.Invoke(ArgRemoveSelectedInfo, InvokeRemoveSelectedInfo);
                RemoveSelectedInfoInvokedOK = RemoveSelectedInfoInvoked != null;
                if (!RemoveSelectedInfoInvokedOK)
                {
                    ImportDISScanedImageResponseErrorMessage = "Error In Invoking Ionic.Zip.ZipFile Read";
                    return new DataTable("Invalid Image Response Received");
                }
                zipFile = RemoveSelectedInfoInvoked;
                RemoveSelectedInfo = zipFile.GetType().GetMethod("ExtractAll", new Type[] { typeof(string) });
                ArgRemoveSelectedInfo = zipFile;
                InvokeRemoveSelectedInfo = new object[1];
                InvokeRemoveSelectedInfo[0] = mUTCRootDirectory;
                RemoveSelectedInfoInvoked = RemoveSelectedInfo.Invoke(ArgRemoveSelectedInfo, InvokeRemoveSelectedInfo);
                // A void method makes Invoke return null, and Convert.ToInt32(null) is 0, so that
                // outcome passes this check.
                RemoveSelectedInfoInvokedOK = Convert.ToInt32(RemoveSelectedInfoInvoked) <= 0 ? true : false;
                if (!RemoveSelectedInfoInvokedOK)
                {
                    ImportDISScanedImageResponseErrorMessage = "Error In Invoking Ionic.Zip.ZipFile ExtractAll";
                    return new DataTable("Invalid Image Response Received");
                }
                string[] mFilesUTC = Directory.GetFiles(mUTCRootDirectory, "*.img");
                // The first path in this list is read as the record file; an empty folder makes
                // the index throw into the catch.
                string[] mAllFilesUTC = Directory.GetFiles(mUTCRootDirectory, "*.*");
                mISINCode = string.Empty;
                mPageNo = 0;
                string mMatchedFile = string.Empty;
                using (StreamReader RDPFileReader = File.OpenText(mAllFilesUTC[0]))
                {
                string ReadLine = RDPFileReader.ReadLine();
                // The first line is a header: Substring takes a start and a length, both loaded as
                // constants, and the issuer is parsed from that slice.
                mIssuer = Convert.ToInt64(ReadLine.Substring(EmbeddedResourceReader.GetConstant(3572), EmbeddedResourceReader.GetConstant(3576)));
                // Detail lines are read until the end of the file or the first empty line.
                while (ReadLine != string.Empty)
                {
                    ReadLine = RDPFileReader.ReadLine();
                    if (string.IsNullOrEmpty(ReadLine))
                    {
                        break;
                    }
                    mISINState = Convert.ToInt64(ReadLine.Substring(EmbeddedResourceReader.GetConstant(3588), EmbeddedResourceReader.GetConstant(3592)));
                    // A flag slice of "0" becomes "Y"; anything else becomes "N".
                    mImageFlag = ReadLine.Substring(EmbeddedResourceReader.GetConstant(3596), EmbeddedResourceReader.GetConstant(3600)) == "0" ? "Y" : "N";
                    mRecordIssuer = ReadLine.Substring(EmbeddedResourceReader.GetConstant(3604), EmbeddedResourceReader.GetConstant(3608));
                    mISINCode = ReadLine.Substring(EmbeddedResourceReader.GetConstant(3612), EmbeddedResourceReader.GetConstant(3616)).Replace((char)EmbeddedResourceReader.GetConstant(3620), (char)EmbeddedResourceReader.GetConstant(3624));
                    mPageNo = Convert.ToInt64(ReadLine.Substring(EmbeddedResourceReader.GetConstant(3628), EmbeddedResourceReader.GetConstant(3632)));
                    mDescription = ReadLine.Substring(EmbeddedResourceReader.GetConstant(3636), EmbeddedResourceReader.GetConstant(3640));
                    foreach (string mFile in mFilesUTC)
                    {
                        mMatchedFile = string.Empty;
                        // The page number is left-padded to a loaded width, e.g. width 3 with pad
                        // char '0' turns 7 into 007, and the result is formatted with the trimmed
                        // ISIN code into a pattern matched against each .img path.
                        if (mFile.Contains(string.Format(StringTable.GetMessage(14260), mISINCode.Trim(), mPageNo.ToString().PadLeft(EmbeddedResourceReader.GetConstant(3648), (char)EmbeddedResourceReader.GetConstant(3652)))))
                        {
                            mMatchedFile = mFile;
                        }
                        // mMatchedFile is reset on every pass, and File.Exists of an empty string
                        // is false, so only matching files add a row.
                        if (File.Exists(mMatchedFile))
                        {
                            DISScanedImageResponseStatus.Rows.Add(new object[] { mIssuer, mISINState, mImageFlag, mISINCode + mPageNo.ToString().PadLeft(EmbeddedResourceReader.GetConstant(3680), (char)EmbeddedResourceReader.GetConstant(3684)), Path.GetFileName(mMatchedFile), mDescription });
                        }
                    }
                }
                RDPFileReader.Close();
                }
                // The success table carries the same name as the failure tables, so callers must
                // judge success by its rows and the message.
                DISScanedImageResponseStatus.TableName = "Invalid Image Response Received";
                // Whatever RunTableQuery returns replaces the error message output.
                ImportDISScanedImageResponseErrorMessage = RunTableQuery(DISScanedImageResponseStatus);
                return DISScanedImageResponseStatus;
            }
            catch (Exception ex)
            {
                // The stack trace is captured at the catch point rather than taken from the
                // exception, and the time is local time.
                ImportDISScanedImageResponseErrorMessage = string.Format("Error!!! - ( {0} ) {1} at {2}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());
                return new DataTable("Invalid Image Response Received");
            }
            finally
            { Directory.Delete(mUTCRootDirectory, true); }
        }
        #endregion
    }
}
