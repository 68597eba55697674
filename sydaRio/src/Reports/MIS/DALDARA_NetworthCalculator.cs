/*
 * Produces a one-row net-worth eligibility table for a firm as of a given date. NetworthCalculator
 * stores the credentials, firm number and date in fields, checks the caller and two numeric
 * limits, then runs a first query whose first row supplies ToDate. The four private branch methods
 * then run as parallel tasks, reading FirmNumber, FromDate and ToDate and each writing only its
 * own DataTable field and error-string field. The public method waits for all four, joins their
 * error strings, and builds the result from the first row of each branch table only when every
 * string is empty.
 */
using System;
using System.Threading.Tasks;
using System.Data;
using System.Diagnostics;

using sydaRio.Class.Utility;
using Support;
namespace sydaRio.Class.Reports.MIS 
{    
    /// <summary>
    /// Class Name       : DALDARA_NetworthCalculator  
    /// Purpose          : This Class contains the method 'NetworthCalculator' which generates the Networth Calculator Report in DataTable Format
    /// Inherited        : sydaRio.Class.Utility.DALDARA_Connection
    /// </summary>
    public sealed class DALDARA_NetworthCalculator : DALDARA_Connection
    {
        /// <summary>
        /// FirmNumber, FromDate and ToDate are written by NetworthCalculator before the tasks start
        /// and are only read by the four branch methods, which take no parameters.
        /// </summary>
        private int FirmNumber;
        private DateTime FromDate;
        private DateTime ToDate;
        /// <summary>
        /// Each branch query owns one error string and one DataTable; after the tasks finish, an
        /// empty string means that branch's query reported success.
        /// </summary>
        private string NetworthCalculator_ErrorMessage_PanIndian = string.Empty;
        /// <summary>
        /// Replaced by whatever ExecuteQuery returns; the starting empty table stays in place only
        /// if the query call throws before the assignment.
        /// </summary>
        private DataTable dtPanIndia = new DataTable();
        private string NetworthCalculator_ErrorMessage_FourteenMetro = string.Empty;
        private DataTable dtFourteenMetro = new DataTable();
        private string NetworthCalculator_ErrorMessage_OtherBranches = string.Empty;
        private DataTable dtOtherBranches = new DataTable();
        private string NetworthCalculator_ErrorMessage_InactiveBranches = string.Empty;
        private DataTable dtInactiveBranches = new DataTable();

        /// <summary>
        /// Constructor for initializing the values
        /// </summary>
        public DALDARA_NetworthCalculator()
        {


        }



        /// <summary>
        /// Method Name      : NetworthCalculator
        /// Purpose          : It will fetch the Networth Calculator Report.
        /// Input Parameters : UserName                      - It will carry the User Name of the Webservice
        ///                    Password                      - It will carry the Password of the Webservice
        ///                    DataString                    - It will carry the Siteloc information
        ///                    AsonDate                      - It will carry the Report Date
        ///                    NetworthofCompany             - Networth of company
        ///                    AllowedNetworthMultiples      - Networth Multiples
        ///                    FiredFrom                     - It carrys  APIServices/WEBPortal 
        ///                    FirmNumber                    - It will contain the Member Code
        ///                    NetworthCalculator_ErrorMessage    - string variable which will used for capturing the error message
        /// Return type      : DataTable 
        /// </summary>
        public DataTable NetworthCalculator(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonDate, decimal NetworthofCompany, decimal AllowedNetworthMultiples, string FiredFrom, ref string NetworthCalculator_ErrorMessage)
        {
            // This local is returned on the validation and response-check exits, so callers get an
            // empty or partly filled table alongside an error message.
            DataTable dtNetworthCalculator = new DataTable();

            #region All Initialisation Part as per Task Requirement

            try
            {
                // These members are not declared in this class, so they come from the
                // DALDARA_Connection base and are set before validation and any query runs.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;
                this.FirmNumber = FirmNumber;
                // The report date becomes FromDate; ToDate is filled later from the first query's
                // result.
                this.FromDate = AsonDate;

                #endregion

                #region Validation of Webservice
                bool bValidationFlag;
                // IsWebserviceValid writes its own error text into the ref parameter, so nothing
                // is assigned to it here before returning.
                bValidationFlag = IsWebserviceValid(FiredFrom, ref NetworthCalculator_ErrorMessage);
                if (bValidationFlag == false)
                {
                    // The shared DataTableHolder.Empty is returned here rather than the local
                    // table.
                    return DataTableHolder.Empty;
                }
                #endregion

                #region Validation on Networth .
                //Networth
                bValidationFlag = (NetworthofCompany < 700000000) ? false : true;
                // Net worth must be at least 700000000: 700000000 passes, 699999999.99 is rejected
                // with NWCMSG013.
                if (bValidationFlag == false)
                {
                    NetworthCalculator_ErrorMessage = GetErrorMessageString("NWCMSG013");
                    return dtNetworthCalculator;
                }
                #endregion

                #region Validation on Multiple...
                //Networth
                bValidationFlag = (AllowedNetworthMultiples > 15) ? false : true;
                // Only values above 15 are rejected, so 15 passes and 15.01 fails; there is no
                // lower bound, so zero or negative multiples pass.
                if (bValidationFlag == false)
                {
                    NetworthCalculator_ErrorMessage = GetErrorMessageString("NWCMSG060");
                    return dtNetworthCalculator;
                }
                #endregion

                #region Build the Input XML
                /// Build the input XML 

                string InputXMLData = string.Empty;
                // The request is a plain concatenation of resource fragments looked up by key, so
                // the order of the appends is the order of the request text.
                string OutputXMLData = string.Empty;
                InputXMLData = "";
                InputXMLData = InputXMLData + GetErrorMessageString("NWCMSG007");
                InputXMLData = InputXMLData + GetErrorMessageString("NWCMSG008");
                InputXMLData = InputXMLData + GetErrorMessageString("NWCMSG009");
                InputXMLData = InputXMLData + GetErrorMessageString("GMSG123");
                InputXMLData = InputXMLData + GetErrorMessageString("NWCMSG010");
                // The first date bound is FromDate shifted by a configured number of months
                // through AddMonths; the next fragment uses FromDate itself as the other bound.
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NWCMSG011"), this.FromDate.AddMonths(EmbeddedResourceReader.GetConstant(16856)));
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NWCMSG012"), this.FromDate);
                // ExecuteQuery returns the rows and writes the status text into OutputXMLData
                // through the ref parameter.
                dtNetworthCalculator = ExecuteQuery(InputXMLData, ref OutputXMLData); ///Assign the datatable with the Output

                #region Validate the Response – After getting the response Validate the Error Message
                // Success means a slice of the status text, at a configured start and length,
                // equals the DMSG020 resource; the third argument is the ignoreCase flag, true
                // when its constant is non-zero. A status shorter than start plus length makes
                // Substring throw, which ends in the catch block.
                bValidationFlag = string.Compare(OutputXMLData.Substring(EmbeddedResourceReader.GetConstant(16860), EmbeddedResourceReader.GetConstant(16864)), GetErrorMessageString("DMSG020"), EmbeddedResourceReader.GetConstant(16868) != 0) == 0;
                if (bValidationFlag == false)
                {
                    // On a failed status the raw status text itself becomes the error message.
                    NetworthCalculator_ErrorMessage = OutputXMLData;
                    return dtNetworthCalculator;
                }

                // The first row must hold a value in the DMS007 column; a result with no rows
                // throws here and is handled by the catch block.
                bValidationFlag = (dtNetworthCalculator.Rows[0].IsNull(GetErrorMessageString("DMS007"))) ? false : true;
                if (bValidationFlag == false)
                {
                    NetworthCalculator_ErrorMessage = GetErrorMessageString("DMSG007");
                    return dtNetworthCalculator;
                }
                #endregion
                // This date becomes the upper bound used by all four branch queries, so it must be
                // set before the tasks start.
                this.ToDate = dtNetworthCalculator.Rows[0].Field<DateTime>(GetErrorMessageString("DMS007"));

                #region New Task: 9216
                /// Run the other calculations in parallel
                this.NetworthCalculator_ErrorMessage_PanIndian = string.Empty;
                this.NetworthCalculator_ErrorMessage_FourteenMetro = string.Empty;
                this.NetworthCalculator_ErrorMessage_OtherBranches = string.Empty;
                this.NetworthCalculator_ErrorMessage_InactiveBranches = string.Empty;
                // Each task runs one branch method. The methods share only instance fields and
                // each writes a different pair, so the four can run at once.
                Task[] ForParallelProcessing = new Task[4];
                ForParallelProcessing[0] = Task.Factory.StartNew(PanIndiaClientsTypeNoComplianceData);
                ForParallelProcessing[1] = Task.Factory.StartNew(FourteenMetroClientsTypeNoComplianceData);
                ForParallelProcessing[2] = Task.Factory.StartNew(OtherBranchesClientsTypeNoComplianceData);
                ForParallelProcessing[3] = Task.Factory.StartNew(InactiveBranchesClientsTypeNoComplianceData);

                // WaitAll returns only after all four finish. Each branch method catches its own
                // exceptions into its error field, so failures come back as text here.
                Task.WaitAll(ForParallelProcessing);

                #endregion

                #region Assigning the default value to all the error messages.


                // Messages are joined in a fixed order: PanIndia, FourteenMetro, OtherBranches,
                // InactiveBranches.
                NetworthCalculator_ErrorMessage = NetworthCalculator_ErrorMessage_PanIndian;
                NetworthCalculator_ErrorMessage = NetworthCalculator_ErrorMessage + NetworthCalculator_ErrorMessage_FourteenMetro;
                NetworthCalculator_ErrorMessage = NetworthCalculator_ErrorMessage + NetworthCalculator_ErrorMessage_OtherBranches;
                NetworthCalculator_ErrorMessage = NetworthCalculator_ErrorMessage + NetworthCalculator_ErrorMessage_InactiveBranches;

                // Any non-empty combined text means at least one branch failed; the DMSG015 prefix
                // is added and the first query's table is returned instead of the report.
                bValidationFlag = string.IsNullOrEmpty(NetworthCalculator_ErrorMessage);
                if (bValidationFlag == false)
                {
                    NetworthCalculator_ErrorMessage = GetErrorMessageString("DMSG015") + NetworthCalculator_ErrorMessage;
                    return dtNetworthCalculator;
                }
                #endregion

                #endregion

                #region Output Desing Part

                // The first query's table is no longer needed once ToDate is read, so it is
                // disposed and replaced by the output table with seven int columns.
                dtNetworthCalculator.Dispose();
                dtNetworthCalculator = new DataTable();
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG014"), typeof(int));
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG015"), typeof(int));
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG016"), typeof(int));
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG017"), typeof(int));
                // The last three columns are DataTable expression columns whose values are
                // computed from the other columns; the NWCMSG018 and NWCMSG020 expressions have
                // NetworthofCompany inserted through string.Format, and the NWCMSG019 expression
                // is fixed.
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG018"), typeof(int), string.Format(GetErrorMessageString("NWCMSG023"), NetworthofCompany));
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG019"), typeof(int), GetErrorMessageString("NWCMSG024"));
                // The single row added below supplies only the four plain columns, taken from the
                // first row of each branch table; a branch table with no rows throws and ends in
                // the catch block.
                dtNetworthCalculator.Columns.Add(GetErrorMessageString("NWCMSG020"), typeof(int), string.Format(GetErrorMessageString("NWCMSG026"), NetworthofCompany));

                /// Eligibility for client types - as per requirement
                dtNetworthCalculator.Rows.Add(dtPanIndia.Rows[0].Field<decimal>(GetErrorMessageString("NWCCMSG001")),
                                                dtFourteenMetro.Rows[0].Field<decimal>(GetErrorMessageString("NWCCMSG003")),
                                                dtOtherBranches.Rows[0].Field<decimal>(GetErrorMessageString("NWCCMSG009")),
                                                dtInactiveBranches.Rows[0].Field<decimal>(GetErrorMessageString("NWCCMSG011"))
                                                );

                /// Set the output with the above data added to the table
                dtNetworthCalculator.TableName = GetErrorMessageString("NWCCMSG013");

                #endregion
                // DMSG020 is the same resource that responses are compared against to detect
                // success, so the caller receives that success marker as the message.
                NetworthCalculator_ErrorMessage = GetErrorMessageString("DMSG020");

                // The branch tables are disposed only after their values have been copied into the
                // output row; the next call's tasks assign new tables to these fields.
                dtPanIndia.Dispose();
                dtFourteenMetro.Dispose();
                dtOtherBranches.Dispose();
                dtInactiveBranches.Dispose();

                return dtNetworthCalculator;
            }
            catch (Exception ex)
            {
                // Any exception in the try block becomes one message holding the exception text,
                // the current time and a stack trace; the local table is returned as it stood at
                // that point.
                NetworthCalculator_ErrorMessage = string.Format(GetErrorMessageString("NWCMSG003"), ex.Message, DateTime.Now, new StackTrace().ToString());
                return dtNetworthCalculator;

            }
        }

        #region Task: For Calculation of the different clients

        #region For PanIndia
        /// <summary>
        /// Builds the PanIndia query from resource fragments plus FirmNumber, FromDate and ToDate,
        /// runs it, and records the table and any error in the PanIndia fields only.
        /// </summary>
        private void PanIndiaClientsTypeNoComplianceData()
        {
            string InputXMLData = string.Empty, OutputXMLData = string.Empty;
            try
            {
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG002");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG001");
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG004");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG002");
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG005");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG013");
                // The firm number is appended straight after the NCCMSG003 fragment rather than
                // through a format placeholder.
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG003") + this.FirmNumber;
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG008"), this.FromDate);
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG009"), this.ToDate);

                // The field is assigned before the status is checked, so it holds the returned
                // table even when the status reports failure.
                this.dtPanIndia = ExecuteQuery(InputXMLData, ref OutputXMLData);

                // The same slice-and-compare success test as the first query, with its own
                // configured start, length and case flag.
                bool bValidationFlag = string.Compare(OutputXMLData.Substring(EmbeddedResourceReader.GetConstant(16944), EmbeddedResourceReader.GetConstant(16948)), GetErrorMessageString("DMSG020"), EmbeddedResourceReader.GetConstant(16952) != 0) == 0;
                if (bValidationFlag == false)
                {
                    // The failure message embeds the raw status text and the current time through
                    // the NWCMSG005 format.
                    this.NetworthCalculator_ErrorMessage_PanIndian = string.Format(GetErrorMessageString("NWCMSG005"), OutputXMLData, DateTime.Now);
                }

                // TableName is set whether or not the status check failed.
                this.dtPanIndia.TableName = GetErrorMessageString("NWCMSG004");
            }
            catch (Exception ex)
            {
                // All four branch methods format their exceptions with the shared NMSG023 resource
                // and write only to their own error field.
                this.NetworthCalculator_ErrorMessage_PanIndian = string.Format(GetErrorMessageString("NMSG023"), ex.Message, DateTime.Now, new StackTrace().ToString());
            }
        }
        #endregion

        #region For FourteenMetroClients
        /// <summary>
        /// Same pattern as the PanIndia method with a different set of fragments; results go only
        /// to the FourteenMetro table and message fields.
        /// </summary>
        private void FourteenMetroClientsTypeNoComplianceData()
        {
            string InputXMLData = string.Empty, OutputXMLData = string.Empty;
            try
            {
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG007");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG005");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG006");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG007");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG014");
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG005");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG003") + this.FirmNumber;
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG008"), this.FromDate);
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG009"), this.ToDate);

                this.dtFourteenMetro = ExecuteQuery(InputXMLData, ref OutputXMLData);

                bool bValidationFlag = string.Compare(OutputXMLData.Substring(EmbeddedResourceReader.GetConstant(16960), EmbeddedResourceReader.GetConstant(16964)), GetErrorMessageString("DMSG020"), EmbeddedResourceReader.GetConstant(16968) != 0) == 0;
                if (bValidationFlag == false)
                {
                    this.NetworthCalculator_ErrorMessage_FourteenMetro = string.Format(GetErrorMessageString("NWCMSG006"), OutputXMLData, DateTime.Now);
                }

                this.dtFourteenMetro.TableName = GetErrorMessageString("NWCMSG021");
            }
            catch (Exception ex)
            {
                this.NetworthCalculator_ErrorMessage_FourteenMetro = string.Format(GetErrorMessageString("NMSG023"), ex.Message, DateTime.Now, new StackTrace().ToString());
            }
        }
        #endregion

        #region For OtherBranches
        /// <summary>
        /// Same pattern with the longest request: eight more fragments follow the date bounds, and
        /// results go only to the OtherBranches fields.
        /// </summary>
        private void OtherBranchesClientsTypeNoComplianceData()
        {
            string InputXMLData = string.Empty, OutputXMLData = string.Empty;
            try
            {
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG009");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG001");
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG004");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG002");
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG005");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG015");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG003") + this.FirmNumber;
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG008"), this.FromDate);
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG009"), this.ToDate);
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG017");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG018");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG019");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG020");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG021");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG022");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG023");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG024");

                this.dtOtherBranches = ExecuteQuery(InputXMLData, ref OutputXMLData);

                // Same success test, using this method's own configured start, length and case
                // flag.
                bool bValidationFlag = string.Compare(OutputXMLData.Substring(EmbeddedResourceReader.GetConstant(16976), EmbeddedResourceReader.GetConstant(16980)), GetErrorMessageString("DMSG020"), EmbeddedResourceReader.GetConstant(16984) != 0) == 0;
                if (bValidationFlag == false)
                {
                    this.NetworthCalculator_ErrorMessage_OtherBranches = string.Format(GetErrorMessageString("NWCMSG022"), OutputXMLData, DateTime.Now);
                }

                this.dtOtherBranches.TableName = GetErrorMessageString("NWCMSG025");
            }
            catch (Exception ex)
            {
                this.NetworthCalculator_ErrorMessage_OtherBranches = string.Format(GetErrorMessageString("NMSG023"), ex.Message, DateTime.Now, new StackTrace().ToString());
            }
        }
        #endregion

        #region For Inactive Branches
        /// <summary>
        /// Same pattern with the shortest request, three fragments before the firm number and
        /// dates; results go only to the InactiveBranches fields.
        /// </summary>
        private void InactiveBranchesClientsTypeNoComplianceData()
        {
            string InputXMLData = string.Empty, OutputXMLData = string.Empty;
            try
            {
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG012");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG016");
                InputXMLData = InputXMLData + GetErrorMessageString("NCMSG013");
                InputXMLData = InputXMLData + GetErrorMessageString("NCCMSG003") + this.FirmNumber;
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG008"), this.FromDate);
                InputXMLData = InputXMLData + string.Format(GetErrorMessageString("NCCMSG009"), this.ToDate);

                this.dtInactiveBranches = ExecuteQuery(InputXMLData, ref OutputXMLData);
                bool bValidationFlag = string.Compare(OutputXMLData.Substring(EmbeddedResourceReader.GetConstant(16992), EmbeddedResourceReader.GetConstant(16996)), GetErrorMessageString("DMSG020"), EmbeddedResourceReader.GetConstant(17000) != 0) == 0;
                if (bValidationFlag == false)
                {
                    // The failure message uses the NWMSG016 format with the status text and
                    // current time.
                    this.NetworthCalculator_ErrorMessage_InactiveBranches = string.Format(GetErrorMessageString("NWMSG016"), OutputXMLData, DateTime.Now);
                }

                this.dtInactiveBranches.TableName = GetErrorMessageString("NWCMSG027");
            }
            catch (Exception ex)
            {
                this.NetworthCalculator_ErrorMessage_InactiveBranches = string.Format(GetErrorMessageString("NMSG023"), ex.Message, DateTime.Now, new StackTrace().ToString());
            }
        }
        #endregion

        #endregion

    }
}
