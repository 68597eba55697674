/*
 * Reconciles a firm's transaction holdings by turning a database-produced output file into a
 * table. The public method stores the credentials and firm number, records a call-information
 * entry and runs a query whose first row names a file. It then runs a procedure with six banner
 * lines that writes an output file named from the current clock ticks. The file is either
 * downloaded into a local folder or read directly from a server folder, and each line becomes a
 * row of a seven-column table. Failures come back as a named empty table, with details in the ref
 * message string.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reconcile
{
    public sealed class DALDARA_Transactions_Holding : DALDARA_Connection
    {
        /// <summary>
        /// Set on each call to the public method and used to format the firm line of the
        /// procedure's banner.
        /// </summary>
        private int FirmNumber;

        //[01] Following function will reconcile the Selvotec Transaction Holding of the BOs.
        public DataTable RecoTransactionHolding(string UserName, string Password, string DataString,
            int FirmNumber, DateTime AsonDate, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath,
            string DBServerUserName, string DBServerUserPassword, ref string TransactionHoldingErrorMessage)
        {
            // Any exception thrown below, such as from reading the first query row or trimming a
            // null path, ends in the catch block and becomes a formatted message.
            try
            {
                //-----------Setting Validation Data-----------//
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.FirmNumber = FirmNumber;

                //-----------Validation Entry for CallInformation table-----------//
                if (!AddCallInformationIntoCallInformationTable(FiredFrom, ref TransactionHoldingErrorMessage))
                {
                    // The result here comes from a shared holder rather than a new table, and the
                    // message is whatever the call-information step left in the ref parameter.
                    return DataTableHolder.Value;
                }

                string ErrorDetail = string.Empty;
                string ErrorMessage = string.Empty;
                ErrorDetail = "";

                // The query text comes from the string table, not from the arguments.
                ErrorDetail = ErrorDetail + StringTable.ReadString(7607);
                var TransactionHolding = new DataTable();
                TransactionHolding = ExecuteQuery(ErrorDetail, ref ErrorMessage);

                // A fixed segment of the returned message is compared with a string-table value,
                // and work continues only when that comparison matches a stored flag; otherwise
                // the raw message is handed back.
                if ((string.Equals(JunctionHolder.ExtractSegment(ErrorMessage, EmbeddedResourceReader.ReadInt32(6652), EmbeddedResourceReader.ReadInt32(6656)), StringTable.ReadString(205)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(6660))
                {
                    TransactionHoldingErrorMessage = ErrorMessage.ToString();
                    return new DataTable(StringTable.ReadString(132262));
                }

                //-----------Read NewFile Name-----------//
                string NewFileName = string.Empty;
                // Only the first row is read, so extra rows are ignored and an empty result throws
                // into the catch block.
                NewFileName = TransactionHolding.Rows[EmbeddedResourceReader.ReadInt32(6664)][StringTable.ReadString(7724)].ToString();

                // The query table is released once the name is read, and the variable is reused
                // for the result table below.
                TransactionHolding.Dispose();

                ArrayList objBannerList = new ArrayList();

                DateTime CurrentTime = DateTime.Now;
                // Ticks advance ten million per second, so calls in the same tick would produce
                // the same file name.
                string FileName = string.Format(StringTable.ReadString(132307), (object)CurrentTime.Ticks);

                // The six banner entries are passed to the procedure in this order: two fixed
                // lines, firm number, as-on date, the name from the query and the generated file
                // name.
                int RowCount = (int)objBannerList.Add(StringTable.ReadString(7735));
                int RowCount2 = (int)objBannerList.Add(StringTable.ReadString(132334));
                int RowCount3 = (int)objBannerList.Add(string.Format(StringTable.ReadString(7785), (object)this.FirmNumber));
                int RowCount4 = (int)objBannerList.Add(StringTable.ReadString(132355) + AsonDate.ToString(StringTable.ReadString(20051)));
                int RowCount5 = (int)objBannerList.Add(StringTable.ReadString(132386) + NewFileName);
                int RowCount6 = (int)objBannerList.Add(StringTable.ReadString(10918) + FileName);

                // The procedure's return value replaces the earlier message, and it is checked the
                // same way as the query result.
                ErrorMessage = ExecuteProcedure(StringTable.ReadString(132419), objBannerList, ref ErrorMessage);
                if ((string.Equals(JunctionHolder.ExtractSegment(ErrorMessage, EmbeddedResourceReader.ReadInt32(6668), EmbeddedResourceReader.ReadInt32(6672)), StringTable.ReadString(1362)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(6676))
                {
                    TransactionHoldingErrorMessage = ErrorMessage.ToString();
                    return new DataTable(StringTable.ReadString(132262));
                }

                // On success the out message becomes a prefix plus a segment of the procedure's
                // message, and it stays that way through the branches below.
                TransactionHoldingErrorMessage = StringTable.ReadString(205) + JunctionHolder.ExtractSegment(ErrorMessage, EmbeddedResourceReader.ReadInt32(6680), EmbeddedResourceReader.ReadInt32(6684));

                // Every branch below that goes on to build rows replaces this value with the lines
                // read from the file.
                string[] Data = StringArrayHolder.Values;

                //-----------User want to take a local file server-----------//
                if ((string.IsNullOrEmpty(ServerOutPutPath.Trim()) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(6688))
                {
                    //-----------Append a Last Directory Separator Character-----------//

                    if (!LocalOutPutPath.EndsWith(StringTable.ReadString(263)))
                    {
                        // The separator is appended so that the download and later path formatting
                        // join folder and file name correctly.
                        LocalOutPutPath = LocalOutPutPath + StringTable.ReadString(263);
                    }

                    // The download uses the method's firm-number argument and adds a suffix to the
                    // generated file name.
                    ErrorMessage = DownloadFile(FirmNumber, LocalOutPutPath, FileName + StringTable.ReadString(17132));
                    if ((string.Equals(JunctionHolder.ExtractSegment(ErrorMessage, EmbeddedResourceReader.ReadInt32(6692), EmbeddedResourceReader.ReadInt32(6696)), StringTable.ReadString(205)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(6700))
                    {
                        TransactionHoldingErrorMessage = ErrorMessage.ToString();
                        return new DataTable(StringTable.ReadString(132262));
                    }
                    Data = File.ReadAllLines(string.Format(StringTable.ReadString(13361), LocalOutPutPath, FileName));
                }
                else if ((File.Exists(string.Format(StringTable.ReadString(13361), ServerOutPutPath, FileName)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(6704))
                {
                    // The server copy is read in place without downloading.
                    Data = File.ReadAllLines(string.Format(StringTable.ReadString(13361), ServerOutPutPath, FileName));
                }
                else
                {
                    // When the server file is missing the empty table returns while the out
                    // message still holds the success text set earlier.
                    return new DataTable(StringTable.ReadString(132262));
                }

                TransactionHolding = new DataTable();

                //------------------------------------------------------------------------------------------------------------------------------//
                //------------------   [01] Transaction Header---------------------//

                //---BOID---//
                var ColumnBOID = new DataColumn(StringTable.ReadString(132462));
                // Columns are created with names only, so every column holds strings and values
                // keep the file's text as is.
                TransactionHolding.Columns.Add(ColumnBOID);

                //---BOStatus---//
                var ColumnBOStatus = new DataColumn(StringTable.ReadString(17141));
                TransactionHolding.Columns.Add(ColumnBOStatus);

                //---RecoDate---//
                var ColumnRecoDate = new DataColumn(StringTable.ReadString(14503));
                TransactionHolding.Columns.Add(ColumnRecoDate);

                //---NSDLBOBalance---//
                var NumSELVOTECBalance = new DataColumn(StringTable.ReadString(14520));
                TransactionHolding.Columns.Add(NumSELVOTECBalance);

                //---APCBOBalance---//
                var ColumnTotalAmount = new DataColumn(StringTable.ReadString(132471));
                TransactionHolding.Columns.Add(ColumnTotalAmount);

                //---OpenBalance---//
                var ColumnOpenBalance = new DataColumn(StringTable.ReadString(132486));
                TransactionHolding.Columns.Add(ColumnOpenBalance);

                //---BalanceDate---//
                var ColumnBalanceDate = new DataColumn(StringTable.ReadString(132499));
                TransactionHolding.Columns.Add(ColumnBalanceDate);

                //------------------------------------------------------------------------------------------------------------------------------//

                //------------------------------------------//
                //       Row Insertion Function             //
                //------------------------------------------//
                foreach (string DataValue in Data)
                {
                    // Split fields fill columns in order; fewer than seven leaves the rest empty,
                    // while more than seven makes the add throw into the catch block.
                    TransactionHolding.Rows.Add(SplitDataValue(DataValue));
                }

                // The finished table is passed to the logger before it is returned.
                DigestBuilder.LogInfo(TransactionHolding, StringTable.ReadString(132508));
                return TransactionHolding;
            }
            catch (Exception ex)
            {
                // The message combines exception detail, the current time and a formatted call
                // stack.
                TransactionHoldingErrorMessage = string.Format(StringTable.ReadString(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return new DataTable(StringTable.ReadString(132262));
            }
        }

        /// <summary>
        /// The separator array's length, the slot that is filled and the character itself all come
        /// from resources, and unfilled slots hold the null character, which then also acts as a
        /// separator; with no split options empty fields are kept, so a line holding two separators
        /// yields three fields.
        /// </summary>
        private static string[] SplitDataValue(string DataValue)
        {
            char[] Separator = new char[EmbeddedResourceReader.ReadInt32(6708)];
            Separator[EmbeddedResourceReader.ReadInt32(6712)] = (char)EmbeddedResourceReader.ReadInt32(6716);
            return DataValue.Split(Separator);
        }
    }
}
