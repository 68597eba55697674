/*
 * Loads a set of reference tables from the database in parallel and returns them together in one
 * DataSet. GetCommonMaster first stores the caller's credentials, data string and firm number in
 * instance state and checks the login. It then starts one thread for each requested table. Each
 * Load method builds its SQL, runs it through ExecuteQuery, and leaves its result in a DataTable
 * field plus a message field that is empty on success. The caller polls the threads every 100 ms
 * and stops early once any message is filled. It then returns either the joined messages or all 24
 * tables in a fixed order.
 */
using System;
using System.Data;
using System.Threading;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Inherits from DALDARA_Connection the members used here: Usercode, Userpassword, Datastr,
    /// BranchList, VerifyLogin, ExecuteQuery and the two unhandled-error formatters. This class
    /// adds only the per-table result and message fields, plus the threads that fill them through
    /// those inherited members.
    /// </summary>
    public sealed class DALDARA_CommonMaster : DALDARA_Connection
    {
        /// <summary>
        /// Firm number for the current call. GetCommonMaster writes it before any loader thread
        /// starts, and the firm-scoped queries (client BOID, branch, family, fees, group,
        /// remissier, POA, coparcener) concatenate it into their WHERE clause as digits.
        /// </summary>
        private int mlFirmNumber = 0;

        /// <summary>
        /// Each table field starts as an empty, unnamed DataTable and is replaced by the
        /// ExecuteQuery result only when its loader runs, so a table whose flag was false still
        /// appears, empty, in the returned DataSet.
        /// </summary>
        private DataTable cClientBoidData = new DataTable();
        /// <summary>
        /// Each message field is written through ref by ExecuteQuery, then either cleared on
        /// success or replaced by a labelled, time-stamped error. An empty value therefore means
        /// the loader succeeded or never ran, and the polling loop treats any non-empty value as
        /// failure.
        /// </summary>
        private string cClientBoidErrorMessage = string.Empty;

        private DataTable cBranchData = new DataTable();
        private string cBranchErrorMessage = string.Empty;

        private DataTable cFamilyData = new DataTable();
        private string cFamilyErrorMessage = string.Empty;

        private DataTable cCustomerStatusData = new DataTable();
        private string cCustomerStatusErrorMessage = string.Empty;

        private DataTable cCustomerSubStatusData = new DataTable();
        private string cCustomerSubStatusErrorMessage = string.Empty;

        private string cFeesMasterErrorMessage = string.Empty;
        private string cMasterGroupErrorMessage = string.Empty;
        private DataTable cFeesMasterData = new DataTable();

        private DataTable cMasterGroupData = new DataTable();
        private string cMasterCustomerSubStatusErrorMessage = string.Empty;

        private DataTable cMasterCustomerSubStatusData = new DataTable();
        private string cMasterCustomerCategoryErrorMessage = string.Empty;

        private DataTable cMasterCustomerCategoryData = new DataTable();
        private string cMasterCustomerOccupationErrorMessage = string.Empty;

        private DataTable cMasterCustomerOccupationData = new DataTable();
        private string cMasterBankAccountTypeErrorMessage = string.Empty;

        private DataTable cMasterBankAccountTypeData = new DataTable();
        private string cMasterBillingFrequencyErrorMessage = string.Empty;

        private DataTable cMasterBillingFrequencyData = new DataTable();
        private string cMasterSMSDetailsErrorMessage = string.Empty;

        private DataTable cMasterSMSDetailsData = new DataTable();
        private string cMasterRemissierErrorMessage = string.Empty;

        private DataTable cMasterRemissierData = new DataTable();
        /// <summary>
        /// Filled by the second query of LoadRemissierData; it has no message field of its own and
        /// reports through cMasterRemissierErrorMessage, the same field used for
        /// cMasterRemissierData.
        /// </summary>
        private DataTable cMasterRemissierBranchData = new DataTable();
        private string cMasterPOAErrorMessage = string.Empty;

        private DataTable cMasterPOAData = new DataTable();
        private string cMasterPlaceOfBirthErrorMessage = string.Empty;

        private DataTable cMasterPlaceOfBirthData = new DataTable();
        private string cMasterMotherTonguErrorMessage = string.Empty;

        private DataTable cMasterMotherTongueData = new DataTable();
        private string cMasterAnnualIncomeErrorMessage = string.Empty;

        private DataTable cMasterAnnualIncomeData = new DataTable();
        private string cMasterCategoryLookUpErrorMessage = string.Empty;

        private DataTable cMasterCategoryLookUpData = new DataTable();
        private string cMasterStateMasterErrorMessage = string.Empty;

        private DataTable cMasterStateMasterData = new DataTable();
        private string cMasterBankMasterErrorMessage = string.Empty;

        private DataTable cMasterBankMasterData = new DataTable();
        private string cMasterCoparcenerMasterErrorMessage = string.Empty;

        private DataTable cMasterCoparcenerMasterData = new DataTable();
        private string cMasterAadhaarNonUpdationReasonMasterErrorMessage = string.Empty;

        private DataTable cMasterAadhaarNonUpdationReasonMasterData = new DataTable();

        public DALDARA_CommonMaster()
        {
        }

        /// <summary>
        /// Master Data of Common Data
        /// </summary>
        public DataSet GetCommonMaster(string Username, string Userpass, string Datastring,int Firmnumber, bool ClientBoid,
            bool Branchmaster, bool Familymaster, bool ClientStatus, bool Customerstatus, bool Feesmaster, bool Groupmaster,
            bool Custsubstatus, bool Custcategory, bool Customeroccupation,
            bool Bankaccounttype, bool Billingfrequency,
            bool Smsdetails,
            bool Remissier, bool POA,
            bool Document, bool Dispatch,
            bool AnnualIncome,
            bool CategoryLookup,
            bool StateMaster,bool BankMaster,bool CoparcenerMaster,bool AadhaarNonUpdationReasonMaster,
            string FiredFrom, ref string Errormessage)
        {
            // Each boolean flag chooses one loader thread. On full success the result holds 24
            // tables in fixed positions and Errormessage is set to
            // NSD_Messages.DataRetrivedSuccessfully. When any loader fails, the result holds no
            // tables and Errormessage carries the joined loader messages. A failed login or a
            // caught exception returns a new empty DataSet.
            try
            {
                // The credentials and data string go into inherited state before VerifyLogin runs,
                // which reads them; the firm number is stored before the threads exist, so every
                // loader sees the value for this call.
                Usercode = Username;
                Userpassword = Userpass;
                Datastr = Datastring;
                this.mlFirmNumber = Firmnumber;

                // A failed login returns before any thread is created, leaving Errormessage with
                // whatever VerifyLogin wrote through ref.
                if (!VerifyLogin(FiredFrom, ref Errormessage))
                    return new DataSet();

                // RetData stays empty until every check has passed, so each failure path below
                // returns a DataSet with no tables.
                DataSet RetData = new DataSet();
                string rsData = string.Empty;

                // All 23 threads are created up front, including those never started, so the
                // polling condition can name every one. A thread that is never started stays
                // Unstarted and so never holds the loop open.
                Thread tClientBoidData = new Thread(new ThreadStart(LoadClientBoidData));
                Thread tBranchData = new Thread(new ThreadStart(LoadBranchData));
                Thread tFamilyData = new Thread(new ThreadStart(LoadFamilyData));
                Thread tCustomerStatusData = new Thread(new ThreadStart(LoadCustomerStatusData));
                Thread tCustomerSubStatusData = new Thread(new ThreadStart(LoadCustomerSubStatusData));
                Thread tFeesMasterData = new Thread(new ThreadStart(LoadFeesMasterData));
                Thread tGroupMasterData = new Thread(new ThreadStart(LoadGroupMasterData));
                Thread tCustomerSubStatusMasterData = new Thread(new ThreadStart(LoadCustomerSubStatusMasterData));
                Thread tCustomerCategoryMasterData = new Thread(new ThreadStart(LoadCustomerCategoryData));
                Thread tCustomerOccupationMasterData = new Thread(new ThreadStart(LoadCustomerOccupationData));
                Thread tBankAccountTypeMasterData = new Thread(new ThreadStart(LoadBankAccountTypeData));
                Thread tBillingFrequencyMasterData = new Thread(new ThreadStart(LoadBillingFrequencyData));
                Thread tSMSDetailsMasterData = new Thread(new ThreadStart(LoadSMSDetailsData));
                Thread tRemissierMasterData = new Thread(new ThreadStart(LoadRemissierData));
                Thread tPOAMasterData = new Thread(new ThreadStart(LoadPOAData));
                Thread tPlaceOfBirthMasterData = new Thread(new ThreadStart(LoadPlaceOfBirthData));
                Thread tMotherTongueMasterData = new Thread(new ThreadStart(LoadMotherTongueData));
                Thread tMasterAnnualIncomeData = new Thread(new ThreadStart(LoadAnnualIncomeData));
                Thread tMasterCategoryLookupData = new Thread(new ThreadStart(LoadCategoryLookupData));
                Thread tMasterStateMasterData = new Thread(new ThreadStart(LoadStateMasterData));
                Thread tMasterBankMasterData = new Thread(new ThreadStart(LoadBankMasterData));
                Thread tMasterCoparcenerMasterData = new Thread(new ThreadStart(LoadCoparcenerMasterData));
                Thread tMasterAadhaarNonUpdationReasonMasterData = new Thread(new ThreadStart(LoadAadhaarNonUpdationReasonMasterData));

                // Flags map to loaders by position, not by matching name: ClientStatus starts the
                // customer status loader, Customerstatus the customer sub-status loader,
                // Custsubstatus the sub-status master loader, Document the place-of-birth loader
                // and Dispatch the mother-tongue loader.
                if (ClientBoid == true)
                    tClientBoidData.Start();

                if (Branchmaster == true)
                    tBranchData.Start();

                if (Familymaster == true)
                    tFamilyData.Start();

                if (ClientStatus == true)
                    tCustomerStatusData.Start();

                if (Customerstatus == true)
                    tCustomerSubStatusData.Start();

                if (Feesmaster == true)
                    tFeesMasterData.Start();

                if (Groupmaster == true)
                    tGroupMasterData.Start();

                if (Custsubstatus == true)
                    tCustomerSubStatusMasterData.Start();

                if (Custcategory == true)
                    tCustomerCategoryMasterData.Start();

                if (Customeroccupation == true)
                    tCustomerOccupationMasterData.Start();

                if (Bankaccounttype == true)
                    tBankAccountTypeMasterData.Start();

                if (Billingfrequency == true)
                    tBillingFrequencyMasterData.Start();

                if (Smsdetails == true)
                    tSMSDetailsMasterData.Start();

                // The remissier thread runs two queries, so this single flag fills both
                // cMasterRemissierData and cMasterRemissierBranchData.
                if (Remissier == true)
                    tRemissierMasterData.Start();

                if (POA == true)
                   tPOAMasterData.Start();

                if (Document==true)
                    tPlaceOfBirthMasterData.Start();

                if (Dispatch == true)
                    tMotherTongueMasterData.Start();

                if (AnnualIncome==true)
                    tMasterAnnualIncomeData.Start();

                if (CategoryLookup == true)
                    tMasterCategoryLookupData.Start();

                if (StateMaster == true)
                    tMasterStateMasterData.Start();

                if (BankMaster == true)
                    tMasterBankMasterData.Start();

                if (CoparcenerMaster == true)
                    tMasterCoparcenerMasterData.Start();

                if (AadhaarNonUpdationReasonMaster == true)
                    tMasterAadhaarNonUpdationReasonMasterData.Start();

                // Keeps waiting while any thread is Running or WaitSleepJoin, the state of a
                // thread blocked in a wait, sleep or join. Finished threads are Stopped and
                // unstarted ones Unstarted, so neither state keeps the loop going. With every flag
                // false the condition is false at once and the method goes straight to the result.
                while (tClientBoidData.ThreadState == System.Threading.ThreadState.Running || tClientBoidData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tBranchData.ThreadState == System.Threading.ThreadState.Running || tBranchData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tFamilyData.ThreadState == System.Threading.ThreadState.Running || tFamilyData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tCustomerStatusData.ThreadState == System.Threading.ThreadState.Running || tCustomerStatusData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tCustomerSubStatusData.ThreadState == System.Threading.ThreadState.Running || tCustomerSubStatusData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tFeesMasterData.ThreadState == System.Threading.ThreadState.Running || tFeesMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tGroupMasterData.ThreadState == System.Threading.ThreadState.Running || tGroupMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tCustomerCategoryMasterData.ThreadState == System.Threading.ThreadState.Running || tCustomerCategoryMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tCustomerOccupationMasterData.ThreadState == System.Threading.ThreadState.Running || tCustomerOccupationMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tBankAccountTypeMasterData.ThreadState == System.Threading.ThreadState.Running || tBankAccountTypeMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tBillingFrequencyMasterData.ThreadState == System.Threading.ThreadState.Running || tBillingFrequencyMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tCustomerSubStatusMasterData.ThreadState == System.Threading.ThreadState.Running || tCustomerSubStatusMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tSMSDetailsMasterData.ThreadState == System.Threading.ThreadState.Running || tSMSDetailsMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tRemissierMasterData.ThreadState == System.Threading.ThreadState.Running || tRemissierMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tPOAMasterData.ThreadState == System.Threading.ThreadState.Running || tPOAMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tPlaceOfBirthMasterData.ThreadState == System.Threading.ThreadState.Running || tPlaceOfBirthMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMotherTongueMasterData.ThreadState == System.Threading.ThreadState.Running || tMotherTongueMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMasterAnnualIncomeData.ThreadState == System.Threading.ThreadState.Running || tMasterAnnualIncomeData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMasterCategoryLookupData.ThreadState == System.Threading.ThreadState.Running || tMasterCategoryLookupData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMasterStateMasterData.ThreadState == System.Threading.ThreadState.Running || tMasterStateMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMasterBankMasterData.ThreadState == System.Threading.ThreadState.Running || tMasterBankMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMasterCoparcenerMasterData.ThreadState == System.Threading.ThreadState.Running || tMasterCoparcenerMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    || tMasterAadhaarNonUpdationReasonMasterData.ThreadState == System.Threading.ThreadState.Running || tMasterAadhaarNonUpdationReasonMasterData.ThreadState == System.Threading.ThreadState.WaitSleepJoin
                    )
                {
                    // Each check ends the wait as soon as one loader has posted a message, without
                    // waiting for the rest, which may still be running when the messages are
                    // joined below. Example: if the branch query fails after 300 ms while the bank
                    // master query needs 5 s, the method proceeds at the next 100 ms poll and
                    // reports the branch error.
                    if (!string.IsNullOrEmpty(cClientBoidErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cBranchErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cFamilyErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cCustomerStatusErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cCustomerSubStatusErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cFeesMasterErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterGroupErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterCustomerSubStatusErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterCustomerCategoryErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterBankAccountTypeErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterCustomerOccupationErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterBillingFrequencyErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterSMSDetailsErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterRemissierErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterPOAErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterPlaceOfBirthErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterMotherTonguErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterAnnualIncomeErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterCategoryLookUpErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterStateMasterErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterBankMasterErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterCoparcenerMasterErrorMessage))
                        break;

                    if (!string.IsNullOrEmpty(cMasterAadhaarNonUpdationReasonMasterErrorMessage))
                        break;

                    // Polling interval: the method can take up to 100 ms longer than the slowest
                    // loader, and the error checks above run once per interval.
                    Thread.Sleep(100);
                }

                // Cleared so that the loader messages alone decide the outcome; the success text
                // is written only at the end, after every table has been added.
                Errormessage = string.Empty;

                // Messages are concatenated in a fixed order with no separator; each formatted one
                // ends with a bracketed time stamp, which marks where it stops. Example: failures
                // in Branch and POA give "Branch Master : X [T1]POA Master : Y [T2]".
                rsData = rsData + cClientBoidErrorMessage + cBranchErrorMessage + cFamilyErrorMessage
                    + cCustomerStatusErrorMessage + cCustomerSubStatusErrorMessage;

                rsData = rsData + cFeesMasterErrorMessage + cMasterGroupErrorMessage
                    + cMasterCustomerSubStatusErrorMessage + cMasterCustomerCategoryErrorMessage + cMasterBankAccountTypeErrorMessage;

                rsData = rsData + cMasterCustomerOccupationErrorMessage + cMasterBillingFrequencyErrorMessage + cMasterSMSDetailsErrorMessage
                    + cMasterRemissierErrorMessage + cMasterPOAErrorMessage + cMasterPlaceOfBirthErrorMessage;

                rsData = rsData + cMasterMotherTonguErrorMessage + this.cMasterAnnualIncomeErrorMessage + this.cMasterCategoryLookUpErrorMessage
                    + this.cMasterStateMasterErrorMessage + this.cMasterBankMasterErrorMessage + this.cMasterCoparcenerMasterErrorMessage;

                rsData = rsData + this.cMasterAadhaarNonUpdationReasonMasterErrorMessage;

                // Any non-empty message returns RetData with no tables added, even if every other
                // requested loader succeeded.
                if (rsData.Length > 0)
                {
                    Errormessage = rsData;
                    return RetData;
                }

                // Tables are added in this order whatever the flags, so positions are fixed: 0
                // ClientBoid, 1 Branch, 2 Family, 3 CustomerStatus, 4 CustomerSubStatus, 5
                // FeesMaster, 6 CustomerSubStatusMaster, 7 CustomerCategory, 8 CustomerOccupation,
                // 9 BankAccountType, 10 BillingFrequency, 11 GroupMaster, 12 SmsDetails, 13
                // RemissierMaster, 14 RemissierBranch, 15 POAMaster, and on through 23
                // AadhaarNonUpdationReasonMaster. A table whose loader did not run is still the
                // unnamed initial instance, and the DataSet gives it a default name when it is
                // added.
                RetData.Tables.Add(cClientBoidData);
                RetData.Tables.Add(cBranchData);
                RetData.Tables.Add(cFamilyData);
                RetData.Tables.Add(cCustomerStatusData);
                RetData.Tables.Add(cCustomerSubStatusData);
                RetData.Tables.Add(cFeesMasterData);
                RetData.Tables.Add(cMasterCustomerSubStatusData);
                RetData.Tables.Add(cMasterCustomerCategoryData);
                RetData.Tables.Add(cMasterCustomerOccupationData);
                RetData.Tables.Add(cMasterBankAccountTypeData);
                RetData.Tables.Add(cMasterBillingFrequencyData);
                RetData.Tables.Add(cMasterGroupData);
                RetData.Tables.Add(cMasterSMSDetailsData);
                RetData.Tables.Add(cMasterRemissierData);
                RetData.Tables.Add(cMasterRemissierBranchData);
                RetData.Tables.Add(cMasterPOAData);
                RetData.Tables.Add(cMasterPlaceOfBirthData);
                RetData.Tables.Add(cMasterMotherTongueData);
                RetData.Tables.Add(this.cMasterAnnualIncomeData);
                RetData.Tables.Add(this.cMasterCategoryLookUpData);
                RetData.Tables.Add(this.cMasterStateMasterData);
                RetData.Tables.Add(this.cMasterBankMasterData);
                RetData.Tables.Add(this.cMasterCoparcenerMasterData);
                RetData.Tables.Add(this.cMasterAadhaarNonUpdationReasonMasterData);

                // Success is reported only on this path, after all 24 tables are in place; the
                // loaders test their own ExecuteQuery status against this same constant.
                Errormessage = NSD_Messages.DataRetrivedSuccessfully;
                return RetData;
            }
            catch (Exception Ex)
            {
                // Exceptions raised on this thread, such as from VerifyLogin or Tables.Add, become
                // an error text with an empty DataSet; exceptions thrown on loader threads do not
                // reach this catch.
                Errormessage = "Error : " + Get_UnhandledError(Ex);
                return new DataSet();
            }
        }

        #region Threads

        /// <summary>
        /// Reads rows of zennonia_boopeningclosing3 for the current firm, optionally limited to the
        /// inherited BranchList and ordered by boid, and names the result ClientBoid.
        /// </summary>
        private void LoadClientBoidData()
        {
            try
            {
                string Sql = string.Empty;
                // A bo_type of 'T' is shown as 'Default'; any other value passes through
                // unchanged.
                Sql += "select bd.ZENNONIA_CLIENT_BROKER,bd.FirmNumber as firm_no,(case when bd.bo_type='T' then 'Default' else bd.bo_type end) as boId_Type,bd.DPBranch BRCode,";
                Sql += "bd.boid,bd.BO_ID_UPDATED_DATE,bd.custodial_flag,bd.category_cd,bd.cust_sub_status_cd,";
                // The status code is remapped: '01' becomes 104, '02' becomes 102 and anything
                // else 105; the following line produces the same mapping as text values.
                Sql += "(case bd.cust_status_cd when '01' then 104 when '02' then 102 else 105 end) cust_status_cd,";
                Sql += "(case bd.cust_status_cd when '01' then '104' when '02' then '102' else '105' end) cust_status_cd,";
                // Correlated subqueries fetch the display names for category and sub-status; a
                // code with no matching row yields a null name rather than dropping the row.
                Sql += "(select cgm.name from calegorymaster cgm where cgm.code = bd.category_cd) categoryname, ";
                Sql += "(select cssm.name from cs_sub_status_masterc cssm where cssm.sub_status_code = bd.cust_sub_status_cd) custsubstatusname, ";
                // This mapping lists '03' explicitly and has no else, so a code other than '01',
                // '02' or '03' looks up a null status code and gets a null custstatusname, while
                // the columns above show 105 for it. Example: '02' gives 102 above and looks up
                // status_code '102' here.
                Sql += "(select csm.Name from cs_statusmaster3c csm where csm.status_code =(case bd.cust_status_cd when '01' then '104'when '02' then '102' when '03' then '105'  end)) custstatusname ";
                Sql += "from zennonia_boopeningclosing3 bd ";
                Sql += "where bd.firmnumber=" + this.mlFirmNumber;
                // BranchList is handled as a comma-separated list: quotes are doubled, then each
                // comma becomes quote, comma, quote. Example: "B01,B02" adds " and bd.DPBranch in
                // ('B01','B02')". Spaces are kept, so "B01, B02" yields 'B01' and ' B02'. A null
                // or empty list adds no branch condition.
                if (!string.IsNullOrEmpty(BranchList))
                    Sql += string.Format(" and bd.DPBranch in ('{0}')", BranchList.Replace("'", "''").Replace(",", "','"));
                Sql += " order by bd.boid";

                // ExecuteQuery writes its status into the message field through ref. The load
                // counts as successful only when that status starts with
                // NSD_Messages.DataRetrivedSuccessfully, compared ignoring case. A status shorter
                // than that text makes Substring throw, and the catch below turns that into an
                // error message.
                this.cClientBoidData = ExecuteQuery(Sql, ref this.cClientBoidErrorMessage);
                bool blnClientBOID = string.Compare(this.cClientBoidErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnClientBOID)
                {
                    // On failure the table keeps no name, and the message gets a label and the
                    // current time so the joined output shows which loader failed and when.
                    this.cClientBoidErrorMessage = string.Format("Client BOID : {0} [{1}]", this.cClientBoidErrorMessage, DateTime.Now);
                    return;
                }

                // Clearing the field is the success signal the polling loop relies on; naming the
                // table afterwards gives it a stable name inside the returned DataSet.
                this.cClientBoidErrorMessage = string.Empty;
                this.cClientBoidData.TableName = "ClientBoid";
            }
            catch (Exception ex)
            {
                // Any exception, including one from Substring, leaves a non-empty message, so the
                // caller stops waiting and returns no tables.
                this.cClientBoidErrorMessage = "Error : " + Get_UnhandledError(ex);
            }
        }

        /// <summary>
        /// Reads branch codes and short codes for the firm; upper(status) makes the 'A' test
        /// case-insensitive. The same BranchList filter as in LoadClientBoidData is applied to
        /// branch_code.
        /// </summary>
        private void LoadBranchData()
        {
            string Sql = string.Empty;
            Sql += "select cbm.branch_code,cbm.branch_short_code ";
            Sql += "from client_branch_master cbm ";
            Sql += string.Format("where cbm.firm_no={0} and upper(cbm.status)='A'", this.mlFirmNumber);
            if (!string.IsNullOrEmpty(BranchList))
                Sql += string.Format(" and cbm.branch_code in ('{0}')", BranchList.Replace("'", "''").Replace(",", "','"));

            this.cBranchData = ExecuteQuery(Sql, ref this.cBranchErrorMessage);
            // Same success test as the other loaders: the status must begin with the success text,
            // ignoring case.
            bool blnBranchMaster = string.Compare(this.cBranchErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
            if(!blnBranchMaster)
            {
                // Success and failure are handled with if/else here instead of an early return,
                // with the same resulting field values as the other loaders.
                this.cBranchErrorMessage = string.Format("Branch Master : {0} [{1}]", this.cBranchErrorMessage, DateTime.Now);
            }
            else
            {
                this.cBranchErrorMessage = string.Empty;
                this.cBranchData.TableName = "BranchMaster";
            }
        }

        /// <summary>
        /// Reads family numbers and descriptions for the firm, where status must be exactly 'A'
        /// with no case folding. The BranchList filter is applied to FM.branch_code, a column that
        /// is filtered on but not returned.
        /// </summary>
        private void LoadFamilyData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select FM.FAMILY_NO,FM.FAMILY_DESC ";
                Sql += "from Client_Family_Master FM ";
                Sql += string.Format("where FM.firm_no={0} and FM.status='A'", this.mlFirmNumber);
                if (!string.IsNullOrEmpty(BranchList))
                    Sql += string.Format(" and FM.branch_code in ('{0}')", BranchList.Replace("'", "''").Replace(",", "','"));

                this.cFamilyData = ExecuteQuery(Sql, ref this.cFamilyErrorMessage);
                bool blnFamilyData = string.Compare(this.cFamilyErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnFamilyData)
                {
                    this.cFamilyErrorMessage = string.Format("Family Master : {0} [{1}]", this.cFamilyErrorMessage, DateTime.Now);
                    return;
                }
                this.cFamilyErrorMessage = string.Empty;
                this.cFamilyData.TableName = "FamilyMaster";
            }
            catch (Exception ex)
            {
                // This and later loaders format exceptions with Get_Unhandled_ErrorMessage, while
                // LoadClientBoidData and GetCommonMaster use Get_UnhandledError; each result gets
                // the same "Error : " prefix.
                this.cFamilyErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads every active status code and name from CS_STATUSMASTER; there is no firm or branch
        /// condition, so the result is the same for every caller.
        /// </summary>
        private void LoadCustomerStatusData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select CSM.STATUS_CODE,CSM.NAME from (select * from CS_STATUSMASTER where STATUS='A') CSM";

                this.cCustomerStatusData = ExecuteQuery(Sql, ref this.cCustomerStatusErrorMessage);
                bool blnCustomerStatusData = string.Compare(this.cCustomerStatusErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnCustomerStatusData)
                {
                    this.cCustomerStatusErrorMessage = string.Format("Customer Status : {0} [{1}]", this.cCustomerStatusErrorMessage, DateTime.Now);
                    return;
                }
                this.cCustomerStatusErrorMessage = string.Empty;
                this.cCustomerStatusData.TableName = "CustomerStatus";
            }
            catch (Exception ex)
            {
                this.cCustomerStatusErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Same shape as the status loader but over CS_SUB_STATUS_MASTER; it is started by the
        /// Customerstatus flag.
        /// </summary>
        private void LoadCustomerSubStatusData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select CSSM.SUB_STATUS_CODE,CSSM.NAME from (select * from CS_SUB_STATUS_MASTER where STATUS='A') CSSM";

                this.cCustomerSubStatusData = ExecuteQuery(Sql, ref this.cCustomerSubStatusErrorMessage);
                bool blnCustomerSubStatusData = string.Compare(this.cCustomerSubStatusErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnCustomerSubStatusData)
                {
                    this.cCustomerSubStatusErrorMessage = string.Format("Customer Sub Status : {0} [{1}]", this.cCustomerSubStatusErrorMessage, DateTime.Now);
                    return;
                }
                this.cCustomerSubStatusErrorMessage = string.Empty;
                this.cCustomerSubStatusData.TableName = "CustomerSubStatus";
            }
            catch (Exception ex)
            {
                this.cCustomerSubStatusErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads active fee rows for the firm whose category is null or '001' and whose credit_rule
        /// is '02' or '03'. Code joins fee code and firm number with an underscore; for example,
        /// fee code F10 in firm 3 gives F10_3.
        /// </summary>
        private void LoadFeesMasterData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select FM.FEE_CODE||'_'|| FM.FIRM_NO as Code, FM.FEE_CODE,FM.FEE_DESC Description,FM.FEE_TYPE,FM.STATUS,FM.DEBIT_FREQ,FM.DEBIT_MODE,FM.CREDIT_RULE from (select * from fee_master where firm_no=" + this.mlFirmNumber + " and status='A' and (category IS NULL or category='001') and credit_rule in ('02','03')) FM";

                this.cFeesMasterData = ExecuteQuery(Sql, ref this.cFeesMasterErrorMessage);
                bool blnFeesMasterData = string.Compare(this.cFeesMasterErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnFeesMasterData)
                {
                    this.cFeesMasterErrorMessage = string.Format("Fees Master : {0} [{1}]", this.cFeesMasterErrorMessage, DateTime.Now);
                    return;
                }
                this.cFeesMasterErrorMessage = string.Empty;
                this.cFeesMasterData.TableName = "FeesMaster";
            }
            catch (Exception ex)
            {
                this.cFeesMasterErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }

        }

        /// <summary>
        /// Reads active groups of the firm and left-joins list_master twice. The Billing_Frequency
        /// join appends the list text to the code, so code 02 with text Monthly gives 02-Monthly.
        /// The IS_CREDIT_OR_DEBIT join returns its text as list_item_value_1. The left joins keep
        /// groups that have no matching list entry.
        /// </summary>
        private void LoadGroupMasterData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select GM.GROUP_CODE,GM.NAME,GM.DESCRIPTION,GM.GRP_TYPE, GM.BILL_RECPT_FREQ||'-'||lm.list_item_value_1 as BILL_RECPT_FREQ,  GM.DRAWEE_LOCATION,GM.DEBIT_MODE,GM.BANK_BRANCH_DEBIT_CODE,GM.CONTACT_PERSON,GM.ADDRESS_1,GM.ADDRESS_2,GM.ADDRESS_3,GM.CITY,GM.STATE,GM.COUNTRY,GM.ZIPCODE,GM.CONTACT_NO1,GM.CONTACT_NO2,GM.FAX,GM.EMAIL,GM.STATUS,lm2.list_item_value_1,GM.BANK_MANDATE_ISPRESENT,GM.IS_CREDIT_OR_DEBIT from (select * from group_master where firm_no=" + this.mlFirmNumber + " and status='A') GM left join(select * from list_master where list_name ='Billing_Frequency') lm on  lm.list_item_code=gm.Bill_Recpt_Freq LEFT JOIN (select * from list_master where list_name ='IS_CREDIT_OR_DEBIT') lm2 ON lm2.list_item_code=gm.IS_CREDIT_OR_DEBIT";

                this.cMasterGroupData = ExecuteQuery(Sql, ref this.cMasterGroupErrorMessage);
                bool blnGroupMasterData = string.Compare(this.cMasterGroupErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnGroupMasterData)
                {
                    this.cMasterGroupErrorMessage = string.Format("Group Master : {0} [{1}]", this.cMasterGroupErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterGroupErrorMessage = string.Empty;
                this.cMasterGroupData.TableName = "GroupMaster";
            }
            catch (Exception ex)
            {
                this.cMasterGroupErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads active rows of cs_sub_status_masterc, including their audit columns. This catch
        /// stores the formatted exception without the "Error : " prefix, as do the category,
        /// occupation, bank account type and billing frequency loaders.
        /// </summary>
        private void LoadCustomerSubStatusMasterData()
        {
            try
            {
                string Sql = string.Empty;
                Sql = Sql + "select CSSM.SUB_STATUS_CODE,CSSM.NAME,CSSM.DESCRIPTION,CSSM.STATUS_CODE,CSSM.ALLOW_TRANSACTION,CSSM.DEFAULT_SETTLEMENT_MODE,CSSM.STATUS,CSSM.CREATED_ON,CSSM.CREATED_BY,CSSM.LAST_UPDATE_ON,CSSM.LAST_UPDATE_BY,CSSM.UPDATED_BY from (select * from  cs_sub_status_masterc where status='A') CSSM";

                this.cMasterCustomerSubStatusData = ExecuteQuery(Sql, ref this.cMasterCustomerSubStatusErrorMessage);
                bool blnMasterCustomerSubStatusData = string.Compare(this.cMasterCustomerSubStatusErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnMasterCustomerSubStatusData)
                {
                    this.cMasterCustomerSubStatusErrorMessage = string.Format("Customer Sub Status Master : {0} [{1}]", this.cMasterCustomerSubStatusErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterCustomerSubStatusErrorMessage = string.Empty;
                this.cMasterCustomerSubStatusData.TableName = "CustomerSubStatusMaster";
            }
            catch (Exception ex)
            {
                this.cMasterCustomerSubStatusErrorMessage = Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads active categories of type CATEGORY. LoadCategoryLookupData runs an equivalent
        /// query, so when both flags are set the same rows come back twice, under CustomerCategory
        /// and under CategoryLookup.
        /// </summary>
        private void LoadCustomerCategoryData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select CGM.CATEGORY_CODE,CGM.NAME,CGM.DESCRIPTION from (select * from CATEGORYMASTER where STATUS='A' and CATEGORY_TYPE='CATEGORY') CGM";

                this.cMasterCustomerCategoryData = ExecuteQuery(Sql, ref this.cMasterCustomerCategoryErrorMessage);
                bool blnMasterCustomerCategoryData = string.Compare(this.cMasterCustomerCategoryErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnMasterCustomerCategoryData)
                {
                    this.cMasterCustomerCategoryErrorMessage = string.Format("Customer Category : {0} [{1}]", this.cMasterCustomerCategoryErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterCustomerCategoryErrorMessage = string.Empty;
                this.cMasterCustomerCategoryData.TableName = "CustomerCategory";
            }
            catch (Exception ex)
            {
                this.cMasterCustomerCategoryErrorMessage = Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Occupations come from list_master. upper(LIST_NAME) matches the list name whatever its
        /// case, and the columns are aliased OCCUPATION_CODE and NAME.
        /// </summary>
        private void LoadCustomerOccupationData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "SELECT list_item_code as OCCUPATION_CODE,list_item_value_1 As NAME from list_master WHERE upper(LIST_NAME) = 'CUST_OCCUPATION' AND STATUS='A'";

                this.cMasterCustomerOccupationData = ExecuteQuery(Sql, ref this.cMasterCustomerOccupationErrorMessage);
                bool blnMasterCustomerOccupationData = string.Compare(this.cMasterCustomerOccupationErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnMasterCustomerOccupationData)
                {
                    this.cMasterCustomerOccupationErrorMessage = string.Format("Customer Occupation : {0} [{1}]", this.cMasterCustomerOccupationErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterCustomerOccupationErrorMessage = string.Empty;
                this.cMasterCustomerOccupationData.TableName = "CustomerOccupation";
            }
            catch (Exception ex)
            {
                this.cMasterCustomerOccupationErrorMessage = Get_Unhandled_ErrorMessage(ex);
            }

        }

        /// <summary>
        /// Reads active bank account types with code, name, description and flag; there is no firm
        /// filter.
        /// </summary>
        private void LoadBankAccountTypeData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "SELECT BM.ACCTYPE,BM.NAME,BM.DESCRIPTION,BM.FLAG ";
                Sql += "From ( Select * from BANKACC_TYPE WHERE STATUS ='A') BM";

                this.cMasterBankAccountTypeData = ExecuteQuery(Sql, ref this.cMasterBankAccountTypeErrorMessage);
                bool blnMasterBankAccountTypeData = string.Compare(this.cMasterBankAccountTypeErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnMasterBankAccountTypeData)
                {
                    this.cMasterBankAccountTypeErrorMessage = string.Format("Bank Account Type : {0} [{1}]", this.cMasterBankAccountTypeErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterBankAccountTypeErrorMessage = string.Empty;
                this.cMasterBankAccountTypeData.TableName = "BankAccountType";
            }
            catch (Exception ex)
            {
                this.cMasterBankAccountTypeErrorMessage = Get_Unhandled_ErrorMessage(ex);
            }

        }

        /// <summary>
        /// Reads the active BILLING_FREQUENCY list. LIST_ITEM_VALUE_1 is selected twice, the second
        /// copy aliased NAME, so the table also has a column with that name.
        /// </summary>
        private void LoadBillingFrequencyData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "SELECT lm.LIST_ITEM_CODE,lm.LIST_ITEM_VALUE_1 ,lm.LIST_ITEM_VALUE_1 as NAME FROM (SELECT * FROM LIST_MASTER WHERE LIST_NAME='BILLING_FREQUENCY' AND STATUS='A') lm";

                this.cMasterBillingFrequencyData = ExecuteQuery(Sql, ref this.cMasterBillingFrequencyErrorMessage);
                bool blnMasterBillingFrequencyData = string.Compare(this.cMasterBillingFrequencyErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnMasterBillingFrequencyData)
                {
                    this.cMasterBillingFrequencyErrorMessage = string.Format("Billing Frequency : {0} [{1}]", this.cMasterBillingFrequencyErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterBillingFrequencyErrorMessage = string.Empty;
                this.cMasterBillingFrequencyData.TableName = "BillingFrequency";
            }
            catch (Exception ex)
            {
                this.cMasterBillingFrequencyErrorMessage = Get_Unhandled_ErrorMessage(ex);
            }

        }

        /// <summary>
        /// Same list_master pattern as the billing frequency loader, for the SMSDETAILS list; it
        /// names its table SmsDetails.
        /// </summary>
        private void LoadSMSDetailsData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "SELECT lm.LIST_ITEM_CODE,lm.LIST_ITEM_VALUE_1,lm.LIST_ITEM_VALUE_1 as NAME FROM (SELECT * FROM LIST_MASTER WHERE LIST_NAME='SMSDETAILS' AND STATUS='A') lm";

                this.cMasterSMSDetailsData = ExecuteQuery(Sql, ref this.cMasterSMSDetailsErrorMessage);
                bool blnSMSDetailsMasterData = string.Compare(this.cMasterSMSDetailsErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnSMSDetailsMasterData)
                {
                    this.cMasterSMSDetailsErrorMessage = string.Format("SMS Details : {0} [{1}]", this.cMasterSMSDetailsErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterSMSDetailsErrorMessage = string.Empty;
                this.cMasterSMSDetailsData.TableName = "SmsDetails";
            }
            catch(Exception ex)
            {
                this.cMasterSMSDetailsErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Runs two queries one after the other on one thread: active remissiers of the firm, then
        /// their active branch mappings. Both write cMasterRemissierErrorMessage, so the second
        /// runs only after the first has succeeded and cleared the field.
        /// </summary>
        private void LoadRemissierData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select RM.REMISSIER_CODE,RM.REMISSIER_NAME,RM.BRANCH_CODE,RM.STATUS ";
                Sql += "from (select * from remissier_master ";
                Sql += "where firm_no=" + this.mlFirmNumber;
                Sql += " and status='A') RM";

                this.cMasterRemissierData = ExecuteQuery(Sql, ref this.cMasterRemissierErrorMessage);
                bool blnRemissierMasterData = string.Compare(this.cMasterRemissierErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if (!blnRemissierMasterData)
                {
                    this.cMasterRemissierErrorMessage = string.Format("Remissier Master : {0} [{1}]", this.cMasterRemissierErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterRemissierErrorMessage = string.Empty;
                this.cMasterRemissierData.TableName = "RemissierMaster";

                // Because the message field is shared, a failure here carries the same "Remissier
                // Master" label. By this point RemissierMaster is already filled and named, even
                // though the caller will then return no tables.
                Sql = string.Empty;
                Sql += "select RBM.REMISSIER_CODE,RBM.BRANCH_CODE,RBM.STATUS ";
                Sql += "from (select * from remissier_branch_mapping ";
                Sql += "where firm_no=" + this.mlFirmNumber;
                Sql += " and status='A') RBM";

                // The mapping result goes into its own table field, while its status goes through
                // the shared remissier message field.
                this.cMasterRemissierBranchData = ExecuteQuery(Sql, ref this.cMasterRemissierErrorMessage);
                blnRemissierMasterData = string.Compare(this.cMasterRemissierErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if (!blnRemissierMasterData)
                {
                    this.cMasterRemissierErrorMessage = string.Format("Remissier Master : {0} [{1}]", this.cMasterRemissierErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterRemissierErrorMessage = string.Empty;
                this.cMasterRemissierBranchData.TableName = "RemissierBranch";
            }
            catch (Exception ex)
            {
                this.cMasterRemissierErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads active POA rows for the firm with their effective from and to dates; the query
        /// does not compare those dates with the current date.
        /// </summary>
        private void LoadPOAData()
        {
            try
            {
                string Sql = string.Empty;
                Sql += "select PM.POA_ID,PM.POA_NAME,PM.POA_TYPE,PM.EFFECTIVE_FROM_DATE,PM.EFFECTIVE_TO_DATE,PM.STATUS ";
                Sql += "from (select * from poa_master ";
                Sql += "where firm_no=" + this.mlFirmNumber;
                Sql += " and status='A') PM";

                this.cMasterPOAData = ExecuteQuery(Sql, ref this.cMasterPOAErrorMessage);
                bool blnPOAMasterData = string.Compare(this.cMasterPOAErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if (!blnPOAMasterData)
                {
                    this.cMasterPOAErrorMessage = string.Format("POA Master : {0} [{1}]", this.cMasterPOAErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterPOAErrorMessage = string.Empty;
                this.cMasterPOAData.TableName = "POAMaster";
            }
            catch (Exception ex)
            {
                this.cMasterPOAErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Started by the Document flag; reads the active PLACE_OF_BIRTH list, with
        /// LIST_ITEM_VALUE_1 repeated under the alias NAME.
        /// </summary>
        private void LoadPlaceOfBirthData()
        {
            try
            {
                string Sql = string.Empty;
                Sql=Sql+"SELECT lm.LIST_ITEM_CODE,lm.LIST_ITEM_VALUE_1,lm.LIST_ITEM_VALUE_1  as NAME FROM (SELECT * FROM LIST_MASTER WHERE LIST_NAME='PLACE_OF_BIRTH' AND STATUS='A') lm";

                this.cMasterPlaceOfBirthData = ExecuteQuery(Sql, ref this.cMasterPlaceOfBirthErrorMessage);
                bool blnPlaceOfBirthMasterData = string.Compare(this.cMasterPlaceOfBirthErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if (!blnPlaceOfBirthMasterData)
                {
                    this.cMasterPlaceOfBirthErrorMessage = string.Format("Place Of Birth : {0} [{1}]", this.cMasterPlaceOfBirthErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterPlaceOfBirthErrorMessage = string.Empty;
                this.cMasterPlaceOfBirthData.TableName = "PlaceOfBirth";
            }
            catch (Exception ex)
            {
                this.cMasterPlaceOfBirthErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Started by the Dispatch flag; reads the active list whose LIST_NAME is 'MOTHERTOUNGE',
        /// using the same three-column shape as the place-of-birth loader.
        /// </summary>
        private void LoadMotherTongueData()
        {
            try
            {
                string Sql = string.Empty;
                Sql=Sql+"SELECT lm.LIST_ITEM_CODE,lm.LIST_ITEM_VALUE_1,lm.LIST_ITEM_VALUE_1  as NAME FROM (SELECT * FROM LIST_MASTER WHERE LIST_NAME='MOTHERTOUNGE' AND STATUS='A') lm";

                this.cMasterMotherTongueData = ExecuteQuery(Sql, ref this.cMasterMotherTonguErrorMessage);
                bool blnMotherTongueMasterData = string.Compare(this.cMasterMotherTonguErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if (!blnMotherTongueMasterData)
                {
                    this.cMasterMotherTonguErrorMessage = string.Format("Mother Tongue : {0} [{1}]", this.cMasterMotherTonguErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterMotherTonguErrorMessage = string.Empty;
                this.cMasterMotherTongueData.TableName = "MotherTongue";
            }
            catch (Exception ex)
            {
                this.cMasterMotherTonguErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads the active CUST_ANNUAL_INCOME list as Income_Code, Income and Description, and
        /// leaves out the item whose code equals 99.
        /// </summary>
        private void LoadAnnualIncomeData()
        {
            try
            {
                string Sql = string.Empty;
                Sql=Sql+"select am.List_Item_Code as Income_Code,am.List_Item_Value_1 as Income,am.List_Item_Value_2 as Description from( select * from list_master where status='A' and list_name='CUST_ANNUAL_INCOME' )am where am.List_Item_Code<>99";

                this.cMasterAnnualIncomeData = ExecuteQuery(Sql, ref this.cMasterAnnualIncomeErrorMessage);
                bool blnMasterAnnualIncomeData = string.Compare(this.cMasterAnnualIncomeErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
                if(!blnMasterAnnualIncomeData)
                {
                    this.cMasterAnnualIncomeErrorMessage = string.Format("Annual Income : {0} [{1}]", this.cMasterAnnualIncomeErrorMessage, DateTime.Now);
                    return;
                }
                this.cMasterAnnualIncomeErrorMessage = string.Empty;
                this.cMasterAnnualIncomeData.TableName = "AnnualIncome";
            }
            catch (Exception ex)
            {
                this.cMasterAnnualIncomeErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Returns the same rows as LoadCustomerCategoryData (active, type CATEGORY), stored under
        /// the table name CategoryLookup.
        /// </summary>
        private void LoadCategoryLookupData()
        {
			try
			{
				string Sql = string.Empty;
				Sql = Sql + "select cm.category_code,cm.name,cm.description from( select* from categorymaster where status = 'A' and category_type = 'CATEGORY' )cm";

				this.cMasterCategoryLookUpData = ExecuteQuery(Sql, ref this.cMasterCategoryLookUpErrorMessage);
				bool blnMasterCategoryLookupData = string.Compare(this.cMasterCategoryLookUpErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
				if(!blnMasterCategoryLookupData)
				{
					this.cMasterCategoryLookUpErrorMessage = string.Format("Category Lookup : {0} [{1}]", this.cMasterCategoryLookUpErrorMessage, DateTime.Now);
					return;
				}
				this.cMasterCategoryLookUpErrorMessage = string.Empty;
				this.cMasterCategoryLookUpData.TableName = "CategoryLookup";
			}
			catch (Exception ex)
			{
				this.cMasterCategoryLookUpErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
			}
		}

		/// <summary>
		/// Reads states whose upper-cased state_type is S or U and whose active_status is A or B.
		/// description is code, a spaced hyphen, then name; for example, 27 and Alpha give "27 -
		/// Alpha".
		/// </summary>
		private void LoadStateMasterData()
		{
			try
			{
				string Sql = string.Empty;
				Sql += "SELECT state_code,state_name,state_code||' - '||state_name as description FROM state_code where upper(state_type) IN ('S','U') and (active_status = 'A' or active_status = 'B')";

				this.cMasterStateMasterData = ExecuteQuery(Sql, ref this.cMasterStateMasterErrorMessage);
				bool blnMasterStateMasterData = string.Compare(this.cMasterStateMasterErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
				if (!blnMasterStateMasterData)
				{
					this.cMasterStateMasterErrorMessage = string.Format("State Master : {0} [{1}]", this.cMasterStateMasterErrorMessage, DateTime.Now);
					return;
				}
				this.cMasterStateMasterErrorMessage = string.Empty;
				this.cMasterStateMasterData.TableName = "StateMaster";
			}
			catch (Exception ex)
			{
				this.cMasterStateMasterErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
			}
		}

		/// <summary>
		/// Reads every row of BANKBRANCH_SETUP with no status, firm or date condition, so the
		/// result grows with the whole table.
		/// </summary>
		private void LoadBankMasterData()
		{
			try
			{
				string Sql = string.Empty;
				Sql = Sql + "select BSL.IFSC_CODE,BSL.BANK_BRANCH_DEBIT_CODE,BSL.BANK_BRANCH_CREDIT_CODE,BSL.MICR_CODE,BSL.BANK_NAME,BSL.BANK_BRANCH_NAME,BSL.ADDRESS,BSL.ADDRESS2,BSL.ADDRESS3,BSL.CITY,BSL.STATE,BSL.COUNTRY,BSL.PIN_CODE,BSL.TELEPHONE,BSL.FAX ,BSL.SUSPENDED_IND,BSL.REGION_CODE,BSL.MICR_CODE,BSL.LAST_UPDATED_ON,BSL.CONTACT_PERSON,BSL.EFFECTIVE_FROM_DATE,BSL.EFFECTIVE_TO_DATE from (select * from BANKBRANCH_SETUP)BSL";

				this.cMasterBankMasterData = ExecuteQuery(Sql, ref this.cMasterBankMasterErrorMessage);
				bool blnMasterBankMasterData = string.Compare(this.cMasterBankMasterErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
				if (!blnMasterBankMasterData)
				{
					this.cMasterBankMasterErrorMessage = string.Format("Bank Master : {0} [{1}]", this.cMasterBankMasterErrorMessage, DateTime.Now);
					return;
				}
				this.cMasterBankMasterErrorMessage = string.Empty;
				this.cMasterBankMasterData.TableName = "BankMaster";
			}
			catch (Exception ex)
			{
				this.cMasterBankMasterErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
			}
		}

		/// <summary>
		/// Reads co-partner numbers and names for the firm; unlike most loaders, no status
		/// condition is applied.
		/// </summary>
		private void LoadCoparcenerMasterData()
		{
			try
			{
				string Sql = string.Empty;
				Sql = Sql + "select CPM.COP_PARTN_NO,CPM.COP_PARTN_NAME from (select * from co_partner_master where firm_no=" + this.mlFirmNumber + " ) cpm";

				this.cMasterCoparcenerMasterData = ExecuteQuery(Sql, ref this.cMasterCoparcenerMasterErrorMessage);
				bool blnMasterCoparcenerMasterData = string.Compare(this.cMasterCoparcenerMasterErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
				if (!blnMasterCoparcenerMasterData)
				{
					this.cMasterCoparcenerMasterErrorMessage = string.Format("Coparcener Master : {0} [{1}]", this.cMasterCoparcenerMasterErrorMessage, DateTime.Now);
					return;
				}
				this.cMasterCoparcenerMasterErrorMessage = string.Empty;
				this.cMasterCoparcenerMasterData.TableName = "CoparcenerMaster";
			}
			catch (Exception ex)
			{
				this.cMasterCoparcenerMasterErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
			}
		}

		/// <summary>
		/// Reads active categorymaster rows of type AADHAAR_NON_UPDATION_REASONS; the SQL is
		/// assembled in three pieces around the inner select.
		/// </summary>
		private void LoadAadhaarNonUpdationReasonMasterData()
		{
			try
			{
				string Sql = string.Empty;
				Sql=Sql+"SELECT CRM.CATEGORY_CODE,CRM.NAME, CRM.DESCRIPTION FROM ( ";
				Sql=Sql+"SELECT * FROM CATEGORYMASTER WHERE STATUS='A' AND CATEGORY_TYPE='AADHAAR_NON_UPDATION_REASONS'";
				Sql=Sql+") CRM";

				this.cMasterAadhaarNonUpdationReasonMasterData = ExecuteQuery(Sql, ref this.cMasterAadhaarNonUpdationReasonMasterErrorMessage);
				bool blnMasterAadhaarNonUpdationReasonMasterData = string.Compare(this.cMasterAadhaarNonUpdationReasonMasterErrorMessage.Substring(0, NSD_Messages.DataRetrivedSuccessfully.Length), NSD_Messages.DataRetrivedSuccessfully, true) == 0;
				if (!blnMasterAadhaarNonUpdationReasonMasterData)
				{
					this.cMasterAadhaarNonUpdationReasonMasterErrorMessage = string.Format("Aadhaar Non Updation Reason : {0} [{1}]", this.cMasterAadhaarNonUpdationReasonMasterErrorMessage, DateTime.Now);
					return;
				}
				this.cMasterAadhaarNonUpdationReasonMasterErrorMessage = string.Empty;
				// Naming the table only after success means a failed load leaves this field
				// unnamed, though the caller then returns no tables anyway.
				this.cMasterAadhaarNonUpdationReasonMasterData.TableName = "AadhaarNonUpdationReasonMaster";
			}
			catch (Exception ex)
			{
				this.cMasterAadhaarNonUpdationReasonMasterErrorMessage = "Error : " + Get_Unhandled_ErrorMessage(ex);
			}
		}

		#endregion
	}
}
