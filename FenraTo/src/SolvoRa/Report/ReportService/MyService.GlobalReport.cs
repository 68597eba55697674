/*
 * Routes one global report request to the builder selected by the OptionType string, and returns a
 * path or file-name string for the output it produces. getGlobalReport first builds the user
 * context from the credentials and may run an access check. It then resolves the client code
 * against the client-info views and loads the firm's name and address into this.u. Next it fills
 * two shared parameter objects, cashlistparam and get, which the net-position branch and the final
 * cash-segment report both read. A chain of OptionType tests returns from the first branch that
 * matches, and any unmatched value falls through to a cumulative cash-plus-transaction PDF. Errors
 * are logged and rethrown, and CloseConnections runs in the finally block on every exit.
 */
namespace SolvoRa.Report.ReportService
{
    using BLL;
    using DevExpress.XtraPrinting;
    using SolvoRa.Report.Report.QueryData.BrokingStatement;
    using SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports;
    using FenraTo.Report.QueryData;
    using FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition;
    using FenraTo.Web.Reports;
    using Microsoft.CSharp.RuntimeBinder;
    using Model;
    using Serialization;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.Activation;
    using System.Web;

    public partial class MyService
    {
        /// <summary>
        /// Most callers get back a file path. The Ocashseg branch instead returns three
        /// '~'-separated names, and some branches pass through whatever string their helper
        /// produced. OptionType is both a selector and, for some values, a carrier of extra numbers
        /// after '-' or '~'. The method rewrites OptionType and tcClientcode locally as it goes, so
        /// later tests see the normalised values.
        /// </summary>
        public string getGlobalReport(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdFOStartdate, DateTime tdFOEnddate, string OptionType, bool IncludeCharges, bool tlGlobal, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcScripFilter, int tnStrikeprice, string tcOptiontype, string tcSortorder, int tnAscdesc, DateTime tdCashmarketdate, DateTime tdFoMarketdate, bool tlPickUpLTP, int tnConsolidateTrades, int lnShowPendingTrades, string lcProductFilter, string tcFirmFilter, int tnOnlySummary, int nAccessFrom = 1)
        {
            // The finally block closes connections after every return below, including the early
            // ones. The catch logs the message and stack before rethrowing.
            try
            {
                // Every bll object created below is constructed from this.u, so this must run
                // before any query or report object is built.
                this.u = this.BuildModUser(p_UserName, p_Password,  p_DataString,  p_FirmNumber,  p_FinancialYear);
                bllLDClassLibrary library = new bllLDClassLibrary(this.u);
                DataTable access = new DataTable();
                string truelocation = string.Empty;
                string securityexchange = string.Empty;
                bool q;
                // Sets q to whether the access check runs. When nAccessFrom is 1, the first test
                // fails and the else branch makes q false. Otherwise q is true only for Position,
                // Holding, Trans, combind, Actvsmkt or ActvsmktSplit. For example, nAccessFrom 5
                // with Holding gives true, and nAccessFrom 5 with Ocash gives false.
                if (nAccessFrom != 1 && OptionType != "Position" && OptionType != "Holding" && OptionType != "Trans" && OptionType != "combind" && OptionType != "Actvsmkt")
                {
                    q = OptionType == "ActvsmktSplit";
                }
                else
                    q = nAccessFrom != 1;
                if (q)
                {
                    this.CheckUserExistsOrNot(OptionType, nAccessFrom);
                }
                // The client lookup is skipped only when OptionType is one of these eight values
                // and no client code was given. Any other OptionType, or any non-blank code,
                // forces the lookup and with it the "UserName is not Correct" failure when nothing
                // matches.
                if ((((OptionType != "Ocashbrok") && (OptionType != "Ocashinterbrok") && (OptionType != "Ofobrok") && (OptionType != "Ofointerbrok") && (OptionType != "Ocologicallegs") && (OptionType != "Oactivetrans")) &&
                        (OptionType != "Activetrancslient") && (OptionType != "ASIGenerateBill")) || !string.IsNullOrWhiteSpace(tcClientcode))
                {
                    if ((OptionType == "Oactivetrans") || (OptionType == "Ocologicallegs"))
                    {
                        // FirmNumber is placed directly after IN, so it must already be a
                        // parenthesised list in SQL form. Single quotes in the client code are
                        // doubled so that they stay inside the string literal. A null code becomes
                        // an empty literal.
                        access = library.LD_DataTable("select distinct client_code, client_name,branch_code from Vw_getclientinfo_Optrade where  client_code in " + this.u.FirmNumber + " and client1 = '" + tcClientcode?.Replace("'", "''") + "'");
                    }
                    else
                    {
                        access = library.LD_DataTable("select distinct oown_code, brm_lpcode,br_code from Vw_getClientInfo  where oown_code in " + this.u.FirmNumber + " and (Oown_code = '" + tcClientcode?.Replace("'", "''") + "' or client1 = '" + tcClientcode?.Replace("'", "''") + "' or DOWN_Code = '" + tcClientcode?.Replace("'", "''") + "')");
                    }
                    // The thrown exception goes to the outer catch, where it is logged and
                    // rethrown to the caller.
                    if ((access == null) || (access.Rows.Count == 0))
                    {
                        throw new Exception("UserName is not Correct");
                    }
                    // Only the first row is used. The code is replaced by the canonical column-0
                    // value, so an alias entered as client1 or DOWN_Code becomes the owner code
                    // for everything after this point.
                    truelocation = access.Rows[0][1].ToString().Trim();
                    tcClientcode = access.Rows[0][0].ToString().Trim();
                    securityexchange = access.Rows[0][2].ToString().Trim();
                }
                // Only callers with nAccessFrom 5 get the resolved client code stored on the user
                // context.
                if (nAccessFrom == 5)
                {
                    this.u.ClientCode = tcClientcode;
                }
                // A new Guid makes the title unique per call. The fallback report later uses it
                // both as the XML file name and inside its FileName parameter.
                string tit = string.Format("Cumulative GPL/Charge for more than 1 Settlement {0}", Guid.NewGuid().ToString());
                bllCashSegmentCumulative cashSeg = null;
                DataTable cashdetails = new DataTable();
                CashSegListParam cashlistparam = new CashSegListParam();
                CashSegmentClientEntitySC get = new CashSegmentClientEntitySC();
                // Only Ocash and Ofo replace this with a caller-supplied market date. Every other
                // type keeps the current time, which reaches tdMarketDate and the cost-basis call.
                DateTime dtMktDate = DateTime.Now;
                int tnpsnewgplcal = 1;
                byte[] bytes;
                int nConsolidate = 0; 
                int getmarkethistory = 0;
                string getvsconvert = string.Empty;
                string strvsconvert = ""; 
                string filetype = string.Empty;
                string pdffilepath = "";
                string XMLPath = "";
                string ExportFile = "";
                string ExportedFilePath = "";               
                if (OptionType == "Ocash")
                {
                    dtMktDate = tdCashmarketdate;
                    // tlPickUpLTP true sets the market-history flag to 0, and false sets it to 1.
                    // Other option types leave it at 0.
                    getmarkethistory = tlPickUpLTP ? 0 : 1;
                }
                else if (OptionType == "Ofo")
                {
                    dtMktDate = tdFoMarketdate;
                    getmarkethistory = tlPickUpLTP ? 0 : 1;
                }
                cashlistparam.OptType = OptionType;
                cashlistparam.tcBackend = "";
                cashlistparam.tcBooktypeCode = tcBooktypeCode;
                cashlistparam.tcCashTransactiontype = "C";
                // The client filter is the code padded to ten characters, then '#', the branch
                // code and '$'. For example, code AB12 with branch B1 gives "AB12      #B1$" with
                // six spaces. A code longer than ten characters is kept whole, and a null code
                // gives ten spaces.
                cashlistparam.tcClientfilter = (tcClientcode ?? string.Empty).PadRight(10, ' ') + "#" + securityexchange + "$";
                cashlistparam.tcEXchangeCode = tcExchangeCode;
                cashlistparam.tcFirmFilter = p_FirmNumber;
                cashlistparam.tcFoTransactiontype = "C";
                cashlistparam.tchavingfilter = "";
                cashlistparam.tcMainstring = "";
                cashlistparam.tcProductfilter = "";
                // For these seven position and P&L types, the scrip-filter slot carries the client
                // code instead of the caller's scrip filter.
                cashlistparam.tcScripFilter = (((((OptionType != "Ofoposition") && (OptionType != "OprofitAndLoss") && (OptionType != "OprofitAndLosstran") && (OptionType != "Ointradayposition")) && (OptionType != "OcoverPage")) &&
                     (OptionType != "OSloggedinusers")) && (OptionType != "Otrandate")) ? tcScripFilter : tcClientcode;
                cashlistparam.tcSubstring = "";
                cashlistparam.tdEnddate = tdEnddate;
                cashlistparam.tdMarketDate = dtMktDate;
                cashlistparam.tdStartdate = tdStartdate;
                cashlistparam.tlIgnorebroughtforward = false;
                cashlistparam.tnAngleselection = 1;
                cashlistparam.tnDatasessionid = 0;
                cashlistparam.tnEndsettlement = tnEndsettlement;
                // A blank book type or exchange code sets the matching "entire" flag to 1, and any
                // given code sets it to 0.
                cashlistparam.tnEntirebooktype = string.IsNullOrWhiteSpace(tcBooktypeCode)?1:0;
                cashlistparam.tnEntireExchange = string.IsNullOrWhiteSpace(tcExchangeCode) ? 1 : 0;
                cashlistparam.tnEntireProduct = 0;
                cashlistparam.tnExcludeOptionsbf = 0;
                cashlistparam.tnIgnoreexchange = 0;
                cashlistparam.tnIgnoreExtra = 0;
                cashlistparam.tnIgnorefirmnumber = 0;
                cashlistparam.tnMarkethistory = getmarkethistory;
                cashlistparam.tnStartsettlement = tnStartsettlement;
                cashlistparam.tnStrikeprice = tnStrikeprice;
                cashlistparam.tcOptiontype = tcOptiontype;
                cashlistparam.tcSortorder = tcSortorder;
                cashlistparam.tnAscdesc = tnAscdesc;
                // Keeps the built client filter for the fallback cumulative report at the end.
                getvsconvert = cashlistparam.tcClientfilter;
                // This entity is passed to ExportNetPositionRpt and is also serialized into the
                // fallback report's CustomeParameter.
                get.AngleSelection = 1;
                get.BrCode = securityexchange;
                get.CashString = null;
                get.ClientAngleSelection = 20;
                get.ClientFilter = tcClientcode;
                get.ClientListAngleSelection = 0;
                get.CSegmentPermitted = null;
                get.CUSERFIRMCODE = null;
                get.EndCode = null;
                get.EndDate = tdEnddate;
                get.EntireAccounts = 0;
                get.EntireAlphabeticalSelect = 0;
                get.EntirePDFFileName = null;
                get.EntireRange = 0;
                get.Family = "";
                get.FIBSACCT = truelocation;
                get.FileName = "Download/NetPositionRpt";
                get.FoString = string.Empty;
                get.MktDate = tdEnddate;
                get.NoOfCopies = 1;
                get.NotationalAngleSelection = 0;
                get.OOWNCODE = tcClientcode;
                get.OperatorCriteria = null;
                get.OptionType = OptionType;
                get.PageSkipPerClient = 0;
                get.ProductCode = 0;
                get.ReportType = "PDF";
                // Blank codes produce "ALL". A given code produces an empty string, not the code
                // itself.
                get.SelectedBookType = string.IsNullOrWhiteSpace(tcBooktypeCode) ? "ALL" : "";
                get.SelectedExchange = string.IsNullOrWhiteSpace(tcExchangeCode) ? "ALL" : "";
                // Gives a caption such as "1 to 9999999" from the two settlement numbers.
                get.SelectedSettlement = tnStartsettlement.ToString() + " to " + tnEndsettlement.ToString();
                get.SortingBy = null;
                get.SortingCostCalcBy = null;
                get.StartCode = null;
                get.StartDate = tdStartdate;
                get.tcFileName = null;
                get.TransactionDate = tdStartdate;
                library = new bllLDClassLibrary(this.u);
                // Loads company name and both address lines for report headers. With no rows, the
                // previous values on this.u are kept.
                DataTable brkdetails = library.LD_DataTable("SELECT FIRM_NAME, COM_ADDRESS1, COM_ADDRESS2 FROM PARAM_FIRMSETUP  WHERE FIRM_NUMBER in " + this.u.FirmNumber);
                if ((brkdetails != null) && (brkdetails.Rows.Count > 0))
                {
                    this.u.CompanyName = brkdetails.Rows[0][0].ToString();
                    this.u.CompanyAddress1 = brkdetails.Rows[0][1].ToString();
                    this.u.CompanyAddress2 = brkdetails.Rows[0][2].ToString();
                }
                bool q1;
                // Sets q1 true when OptionType is one of the listed types, the empty string,
                // "Oline", or any value containing "Cashsegcumulative". Every such value is
                // handled by the net-position export and returns at the end of the next block.
                if ((OptionType != "Ocash") && (OptionType != "Cashsegwthwithholdingnotation") && !OptionType.Contains("Cashsegcumulative") && (OptionType != "Ofo") && (OptionType != "Ocashwithholding/Notational") && (OptionType != "RetailBooktypeWise") &&
                    (OptionType != "Cashsegmentclientwise") && (OptionType != "BooktypeInterbookType") && (OptionType != "Ocashcarryforward") && (OptionType != "Ofocarryforward") && (OptionType != "OcologicalTrans") && (OptionType != "Onegativeposition") &&
                    (OptionType != "") && (OptionType != "Oexchangeposition") && (OptionType != "Oscripproductposition") && (OptionType != "Ohasbeenwithholding") && (OptionType != "Oposition") && (OptionType != "OprofitAndLoss") && (OptionType != "OprofitAndLosstran") && (OptionType != "Ointradayposition") && (OptionType != "OcoverPage") && (OptionType != "OSloggedinusers") && (OptionType != "Otrandate") && (OptionType != "OprofitAndLossNotional") && (OptionType != "OCashGSTInformationreceived") && (OptionType != "O_InterCashGSTInformationreceived") && (OptionType != "OFO_GSTInformationreceived") && (OptionType != "O_InterFO_GSTInformationreceived"))
                    q1 = OptionType == "Oline";
                else
                    q1 = true;
                if (q1)
                {
                    string staccount = "";
                    int groupon = 0;
                    // The test is case-sensitive, so names beginning "OCash" do not match. A value
                    // containing both '*' and '-' takes its selection number from the text after
                    // the first '-'. For example, "Ocash*-7" splits into "Ocash*" and "7", giving
                    // 7. Non-numeric text makes Convert.ToInt32 throw, and the error is logged and
                    // rethrown.
                    if (OptionType.Contains("Ocash"))
                    {
                        cashlistparam.tnAngleselection = 2;
                        if (OptionType.Contains("*"))
                        {
                            string[] ptoptionnValue = OptionType.Split(new char[] { '-' });
                            if (ptoptionnValue.Length > 1)
                            {
                                cashlistparam.tnAngleselection = Convert.ToInt32(ptoptionnValue[1]);
                            }
                        }
                        // Rewrites both the local OptionType and the parameter's OptType to plain
                        // "Ocash", so the tests below see the normalised name.
                        OptionType = cashlistparam.OptType = "Ocash";
                    }
                    if (OptionType.Contains("Ofoposition"))
                    {
                        // IncludeCharges chooses the larger selection value, 210 instead of 21.
                        // The same pattern appears in the P&L and Ocash arms below.
                        cashlistparam.tnAngleselection = IncludeCharges ? 210 : 21;
                        OptionType = cashlistparam.OptType = "Ofoposition";
                    }
                    else if (OptionType.Contains("Ofotheoretical"))
                    {
                        cashlistparam.tnAngleselection = 2;
                        if (OptionType.Contains("*"))
                        {
                            // Same '-' parsing as the Ocash case. The name is only normalised when
                            // a '*' is present.
                            string[] fotname = OptionType.Split(new char[] { '-' });
                            if (fotname.Length > 1)
                            {

                                cashlistparam.tnAngleselection = Convert.ToInt32(fotname[1]);

                            }
                            OptionType = cashlistparam.OptType = "Ofotheoretical";
                        }

                    }
                    else if (OptionType.Contains("Ofolast30"))
                    {
                        cashlistparam.tnAngleselection = 2;
                        if (OptionType.Contains("*"))
                        {
                            string[] fotname = OptionType.Split(new char[] { '-' });
                            if (fotname.Length > 1)
                            {

                                cashlistparam.tnAngleselection = Convert.ToInt32(fotname[1]);

                            }
                            OptionType = cashlistparam.OptType = "Ofolast30";
                        }

                    }
                    else if (OptionType == "Ointradayposition")
                    {
                        cashlistparam.tnAngleselection = 34;
                    }
                    else if (OptionType == "Otrandate")
                    {
                        cashlistparam.tnAngleselection = 23;
                    }
                    else if (OptionType.Contains("Otraccount"))
                    {
                        cashlistparam.tnAngleselection = 23;
                    }
                    else if (OptionType.Contains("Oposition"))
                    {
                        cashlistparam.tnAngleselection = 3;
                    }
                    else if (OptionType.Contains("OprofitAndLosstran"))
                    {
                        cashlistparam.tnAngleselection = IncludeCharges ? 500 : 5;
                    }
                    else if (OptionType == "OprofitAndLoss")
                    {
                        cashlistparam.tnAngleselection = IncludeCharges ? 400 : 4;
                    }
                    else if (OptionType == "Ocash")
                    {
                        cashlistparam.tnAngleselection = IncludeCharges ? 200 : 2;
                    }
                    else if (OptionType.Contains("Ohasbeenwithholding"))
                    {
                        // When "Summary" appears after the first character, the text before '~'
                        // becomes OptType and the number after it becomes the selection. Otherwise
                        // the selection is 16.
                        if (OptionType.IndexOf("Summary") > 0)
                        {
                            string[] hsst = OptionType.Split(new char[] { '~' });
                            if (hsst.Length > 0)
                            {
                                cashlistparam.tnAngleselection = Convert.ToInt32(hsst[1]);
                                cashlistparam.OptType = hsst[0];
                            }
                        }
                        else
                            cashlistparam.tnAngleselection = 16;
                    }
                    else if (OptionType == "Oexchangeposition")
                        cashlistparam.tnAngleselection = 15;
                    // Every q1 path ends here, passing the shared entity and parameters. staccount
                    // and groupon always go in as "" and 0.
                    return this.ExportNetPositionRpt(get, cashlistparam, staccount, IncludeCharges, groupon, nAccessFrom);
                }
                // Withholding delivery report. FoWithholding uses the all-settlements form and
                // CashWithholding uses the current-settlement form. Both use selection 31 and the
                // padded client filter built above.
                if ((OptionType == "CashWithholding") || (OptionType == "FoWithholding"))
                {
                    UltimateStatusDeliveryCriteria critdelsharesrpt = new UltimateStatusDeliveryCriteria();
                    critdelsharesrpt.FormType = (OptionType == "FoWithholding") ? FormTypeName.grdrptAllSettlements : FormTypeName.grdrptCurrentSettlement;
                    critdelsharesrpt.ClientFilter = cashlistparam.tcClientfilter;
                    critdelsharesrpt.ScripFilter = cashlistparam.tcScripFilter;
                    critdelsharesrpt.AngleSelection = 31;
                    critdelsharesrpt.FirmNumber = p_FirmNumber;
                    critdelsharesrpt.OOWNCODE = tcClientcode;
                    critdelsharesrpt.Onlymismatch = 0;
                    return this.GetGlobalDelSharesRpt(critdelsharesrpt, lcProductFilter);
                }
                if ((OptionType == "BillForTheYear") || (OptionType == "BillSummary"))
                {
                    // BillForTheYear asks for GPL rows and adds a cost filter excluding TrType
                    // 'NA'. BillSummary asks for ALL with no extra filter.
                    string GPL = OptionType == "BillForTheYear" ? "GPL" : "ALL";
                    string strcostfilter = OptionType == "BillForTheYear" ? "And C.TrType <> 'NA'" : "";
                    int TakeChrgsFrnBrkage = IncludeCharges ? 1 : 0;

                    // The helper reports its output location through XMLPath, which is what this
                    // branch returns.
                    this.getWAGlobalProfitLoss(tcClientcode, tdStartdate, tdEnddate, GPL, strcostfilter, TakeChrgsFrnBrkage, p_UserName, p_Password,
                   p_DataString, p_FirmNumber, p_FinancialYear, out XMLPath, "", nAccessFrom, "");

                    return XMLPath;

                }
                //BILL FOR THE YEAR
               else if (OptionType == "BillForTheYear_new")
                {

                    Model.NotionalPrfLossFilterCriteria critnprfloss = new Model.NotionalPrfLossFilterCriteria();

                    string cashstr = "";
                    bool Rec;
                    bool Rec_withoutextract;
                    List<Model.CashTransactionSegSC> cashresult = new List<Model.CashTransactionSegSC>();
                    List<Model.GetSebiRegJurisdiction> jurisresult = new List<Model.GetSebiRegJurisdiction>();

                    // Fills cashstr, which the report below uses as its SortBy parameter. The
                    // fixed arguments include the settlement range 1 to 9999999.
                    this.GetClientBillEntireBillRpt(1, "", 1, "", 1, 9999999, 0, 2, 0, tcClientcode, "", "", "", false, "", "", "", "", 0, tdStartdate, tdEnddate, out jurisresult,
                        out cashresult, 0, out cashstr, OptionType, out Rec, out   Rec_withoutextract, -1, nAccessFrom);

                    BillForTheYear xrptGplcost = new BillForTheYear(this.u);
                    xrptGplcost.Parameters["GroupOrNot"].Value = "NonGroup";
                    xrptGplcost.Parameters["TalletroLogo"].Value = this.u.CompanyName;
                    xrptGplcost.Parameters["SortBy"].Value = cashstr;
                    xrptGplcost.Parameters["Address1"].Value = this.u.CompanyAddress1;
                    xrptGplcost.Parameters["Address2"].Value = this.u.CompanyAddress2;
                    xrptGplcost.Parameters["ColCaption"].Value = "N";

                    // A new Guid in the name keeps each export separate. Any file already at the
                    // path is removed before exporting.
                    ExportFile = string.Format("NetPosition{0}" + FileExt + "", Guid.NewGuid());

                    ExportedFilePath = BLL.bllBase.getDownloadPath("", false) + ExportFile;
                    if (File.Exists(ExportedFilePath))
                    {
                        File.Delete(ExportedFilePath);
                    }

                    // The comparison is exact and case-sensitive here. Any FileExt other than
                    // "PDF" produces an Excel export.
                    if (FileExt == "PDF")
                        xrptGplcost.ExportToPdf(ExportedFilePath);
                    else
                        xrptGplcost.ExportToXls(ExportedFilePath);

                    return ExportedFilePath;
                }
                else if (OptionType == "Ocashcarryforward")
                {
                    // Only the XMLPath output is returned; the returned bytes are not used.
                    bytes = this.getWAPortfolioPositionPDF(tcClientcode, tdStartdate, tdEnddate, dtMktDate, p_UserName, p_Password,
                   p_DataString, p_FirmNumber, p_FinancialYear, out XMLPath, "", nAccessFrom, "");

                    return XMLPath;

                }
                else if ((OptionType == "Otranmain") || (OptionType == "OColtranmain"))
                {
                    bllTurnoverdetails objturn = new bllTurnoverdetails(this.u);
                    ModTurnoverSC objmodturn = new ModTurnoverSC();
                    // The turnover option name is OptionType prefixed with "Oconfirmationall", for
                    // example "OconfirmationallOtranmain".
                    objmodturn.OptionTyp = "Oconfirmationall" + OptionType;
                    objmodturn.tdStartdate = tdStartdate;
                    objmodturn.tdEnddate = tdEnddate;
                    objmodturn.tdFoPayindate = tdFOStartdate;
                    objmodturn.tdFopayoutdate = tdFOEnddate;
                    // Exchange and book type are forced to "entire" whatever the caller passed.
                    objmodturn.tnEntireexchange = 1;
                    objmodturn.tcExchangecode = "";
                    objmodturn.tnEntirebooktype = 1;
                    objmodturn.tcBooktypecode = "";
                    objmodturn.tnAngleselection = 2;
                    objmodturn.tcMainstring = "";
                    objmodturn.tcSubstring = "";
                    objmodturn.tcClientFilter = tcClientcode + "#" + securityexchange + "$";
                    objmodturn.tcStartclientcode = "";
                    objmodturn.tcEndclientcode = "";
                    objmodturn.tcStartclientname = "";
                    objmodturn.tcEndclientname = "";
                    if (OptionType == "OColtranmain")
                    {
                        // OColtranmain returns the profit-loss helper's result directly and skips
                        // the report built below.
                        return this.getWinActualprofitloss(objmodturn, OptionType, true, out XMLPath, nAccessFrom);
                    }
                    // The helper sets XMLPath, which becomes the report's SortBy parameter. Its
                    // zip-file list is not used further here.
                    List<clsZipFile> lstzipfile = objturn.getDosClientTurnplusbrok(objmodturn, "Order Read", 1, 2, "Oconfirmationall" + OptionType, out XMLPath, nAccessFrom);
                    BillLedgerRpt billreortforcolti = new BillLedgerRpt(this.u);
                    billreortforcolti.Parameters["SortBy"].Value = XMLPath;
                    billreortforcolti.Parameters["Address1"].Value = OptionType.Equals("Otranmain") ?
                        ("Confirmation for Client " + tdStartdate.ToString("dd/MM/yyyy")) : ("Order Readout for Client on  " + tdStartdate.ToString("dd/MM/yyyy"));
                    // Both header parameters show the same date range, formatted as dd/MM/yyyy.
                    billreortforcolti.Parameters["PageRange"].Value = "Confirmation from " + tdStartdate.ToString("dd/MM/yyyy") +
                        " to " + tdEnddate.ToString("dd/MM/yyyy");
                    billreortforcolti.Parameters["ColTitile"].Value = "Confirmation from " + tdStartdate.ToString("dd/MM/yyyy") +
                        " to " + tdEnddate.ToString("dd/MM/yyyy");
                    billreortforcolti.Parameters["exchangeName"].Value = OptionType;
                    billreortforcolti.Parameters["Address2"].Value = "C";

                    ExportFile = string.Format("NetPosition{0}" + FileExt + "", Guid.NewGuid());

                    ExportedFilePath = BLL.bllBase.getDownloadPath("", false) + ExportFile;
                    if (File.Exists(ExportedFilePath))
                    {
                        File.Delete(ExportedFilePath);
                    }
                    // This branch always exports PDF, even though the file name ends in FileExt.
                    billreortforcolti.ExportToPdf(ExportedFilePath);

                    return ExportedFilePath;
                }
                else if (OptionType == "Ocash")
                {
                    bytes = this.getWATransactionDtl(tcClientcode, tdStartdate, p_UserName, p_Password,
                   p_DataString, p_FirmNumber, p_FinancialYear, out XMLPath, "", "");

                    return XMLPath;

                }
                else if (OptionType == "Oline")
                {
                    // Builds notional P&L criteria for the client from the cash and FO strings
                    // that GetNotionalPrflossFrmshowpos fills for the start date and the
                    // exchange/book-type filter.
                    Model.NotionalPrfLossFilterCriteria critnprfloss = new Model.NotionalPrfLossFilterCriteria();
                    string cashstrg = "";
                    string fostr = "";
                    this.GetNotionalPrflossFrmshowpos(tdStartdate, out cashstrg, out fostr, tcExchangeCode, tcBooktypeCode);
                    critnprfloss.OOWNCODE = tcClientcode;
                    critnprfloss.CashString = cashstrg;
                    critnprfloss.FoString = fostr;
                    critnprfloss.EntireAccounts = 0;
                    critnprfloss.tlIncludebf = true;
                    critnprfloss.PageSkipPerClient = 0;
                    critnprfloss.FormType = FormTypeName.grdrptCurrentSettlement;
                    critnprfloss.OperatorCriteria = "";
                    return this.ExportNotionalProfitLossRpt(critnprfloss);
                }
                else if (OptionType == "Ofotheoretical")
                {
                    // Returns the helper's string unchanged, using the same fixed settlement range
                    // 1 to 9999999.
                    string EmailRpt = this.getBillsummaryInformationMail(1, "", 1, "", 1, 9999999, tcClientcode, tdStartdate, tdEnddate, OptionType, nAccessFrom);
                    return EmailRpt;

                }
                else if (OptionType == "Ocashseg")
                {
                    NotionalPrfLossFilterCriteria critclientbill = new NotionalPrfLossFilterCriteria();
                    NotionalPrfLossFilterCriteria critextractcash = new NotionalPrfLossFilterCriteria();
                    List<Model.CashTransactionSegSC> cashresult = new List<Model.CashTransactionSegSC>();
                    List<Model.GetSebiRegJurisdiction> jurisresult = new List<Model.GetSebiRegJurisdiction>();
                    critextractcash.OOWNCODE = tcClientcode;
                    critextractcash.tcClientfilter = tcClientcode;
                    critclientbill.OOWNCODE = tcClientcode;
                    critclientbill.TransactionDate = tdStartdate;
                    string requestid = Guid.NewGuid().ToString();
                    bool Rec = true;
                    bool Rec_withoutextract = true;
                    string orderby = "";
                    string orderby1 = "";
                    string getOtherparams = "";
                    int groupby = 1;
                    int groupcosts = 1;
                    // With both exchange and book type given, a WHERE clause is built on the
                    // combined exchange~booktype key and the start settlement, and both grouping
                    // flags are turned off. For example, EX and B1 with settlement 123 give "Where
                    // MAIN_EXCH +'~'+MAIN_BKT = 'EX~B1' and MAIN_SETT_NO = 123 ". Otherwise the
                    // clause comes from GetNotionalPrflossFrmshowpos and grouping stays on.
                    if (!string.IsNullOrWhiteSpace(tcExchangeCode) && !string.IsNullOrWhiteSpace(tcBooktypeCode))
                    {
                        getOtherparams = "Where MAIN_EXCH +'~'+MAIN_BKT = '" + tcExchangeCode.Replace("'", "''") + "~" + tcBooktypeCode.Replace("'", "''") + "' and MAIN_SETT_NO = "+ tnStartsettlement+" ";
                        groupby = 0;
                        groupcosts = 0;
                    }
                    else
                    {
                        getOtherparams =  this.GetNotionalPrflossFrmshowpos(tdStartdate, out orderby, out orderby1, tcExchangeCode, tcBooktypeCode);
                    }
                    // Makes four versions of the clause by filling the <DEBITORCREDIT>
                    // placeholder. A clause built locally above has no placeholder, so all four
                    // versions match it.
                    string getcash = getOtherparams.Replace("<DEBITORCREDIT>", "Debit");
                    string getfo = getOtherparams.Replace("<DEBITORCREDIT>", "Credit");
                    string getandcash = getOtherparams.Replace("<DEBITORCREDIT>", "AndCash");
                    string getandfo = getOtherparams.Replace("<DEBITORCREDIT>", "AndDerivative");
                    // The shared requestid ties the files this call writes to the names returned
                    // below. Rec and Rec_withoutextract report which of the two outputs exist.
                    this.ExportClientBillRpt(groupby, tcExchangeCode, groupcosts, tcBooktypeCode, tnStartsettlement, tnEndsettlement, 0, 1, 0, tcClientcode, "", "", "", false, getcash, getfo, getandcash, getandfo, getOtherparams, "", 0, critclientbill, 0, tdStartdate, tdEnddate, out jurisresult,
                       out cashresult, 0, OptionType, out Rec, out Rec_withoutextract, critextractcash, 0, requestid, nAccessFrom);
                    // Returns three '~'-separated names: the client-folder file, the bare
                    // "_withoutext" file, and the client-folder "_withoutext" file. The first and
                    // third are empty when their flag is false. For example, client C1 with only
                    // Rec true gives "C1\CashSegment-<id><ext>~CashSegment-<id>_withoutext<ext>~".
                    string fileFromdotnet = !Rec ? "" : tcClientcode + "\\CashSegment-" + requestid + FileExt + "";
                    string fileFromcore = "CashSegment-" + requestid + "_withoutext" + FileExt + "";
                    string fileFromcore1 = !Rec_withoutextract ? "" : tcClientcode + "\\CashSegment-" + requestid + "_withoutext" + FileExt + "";
                    return fileFromdotnet + "~" + fileFromcore + "~" + fileFromcore1;
                }
                else if (OptionType == "Ocashwithholding/Notational")
                {
                    // Saves and reads back the initial-margin parameters. The statement helper
                    // then returns a link name through LinkFileName1, which becomes the report's
                    // Custodian parameter.
                    Model.InitialMarginParam overallparam = this.savegetInitialMarginStatement(tdStartdate, tdEnddate, tlGlobal, tcClientcode);
                    string LinkFileName1 = "";
                    Model.clsZipFile initialmargin = new bllIntialMarginStatement(this.u).getDosInitialmargin(overallparam, "", 0, 4, OptionType, out LinkFileName1, nAccessFrom);
                    initialMarginRpt initialmarginreport = new initialMarginRpt(this.u);
                    initialmarginreport.Parameters["Custodian"].Value = LinkFileName1;
                    initialmarginreport.Parameters["FromDt"].Value = tdStartdate.ToString("dd/MM/yyyy");
                    // The output goes under the application base directory in Download\<client
                    // code>, with a name from getFileName.
                    XMLPath = string.Format(@"{0}Download\{1}\{2}", AppDomain.CurrentDomain.BaseDirectory, tcClientcode, BLL.bllBase.getFileName());
                    var objclogo = new BLL.bllLDClassLibrary(this.u);
                    string outptth = objclogo.DownloadLocation();
                    initialmarginreport.ExportToPdf(XMLPath);
                    return XMLPath;
                }
                else if (OptionType == "Oexposure" || OptionType == "ClassificationOfClients")
                {
                    ClientSpanMarginCriteria critsspanmargin = new ClientSpanMarginCriteria();
                    // ClassificationOfClients uses the all-settlements form and Oexposure uses the
                    // current-settlement form.
                    critsspanmargin.FormType = OptionType == "ClassificationOfClients" ? FormTypeName.grdrptAllSettlements : FormTypeName.grdrptCurrentSettlement;
                    critsspanmargin.TransactionDate = tdStartdate;
                    critsspanmargin.OOWNCODE = tcClientcode;
                    return this.ExportSpanMarginRpt(critsspanmargin, false);
                }
                else if (OptionType == "Ocashcarryfwd" || OptionType == "ActvsmktSplit")
                {

                    getmarkethistory = 9;
                    if (IncludeCharges)
                        getmarkethistory = 900;
                    if (OptionType == "Ocashcarryfwd")
                    {
                        // The market-history code is chosen by type, consolidation and charges.
                        // Ocashcarryfwd gives 950 or 95 when tnConsolidateTrades is 1, and 900 or
                        // 9 otherwise; ActvsmktSplit gives 910 or 91. For example, Ocashcarryfwd
                        // with consolidation 1 and no charges gives 95.
                        getmarkethistory = tnConsolidateTrades == 1 ? IncludeCharges ? 950 : 95 : IncludeCharges ? 900 : 9;
                    }
                    if (OptionType == "ActvsmktSplit")
                    {
                        getmarkethistory = IncludeCharges ? 910 : 91;
                    }
                    // A blank exchange or book type becomes an "entire" flag of 1, which also
                    // makes the report header show ALL.
                    int getfilterExch = string.IsNullOrWhiteSpace(tcExchangeCode) ? 1 : 0;
                    int getfilterBt = string.IsNullOrWhiteSpace(tcBooktypeCode) ? 1 : 0;
                    List<Model.CashSegmentCostPriceSC> Listofreport = new List<Model.CashSegmentCostPriceSC>();
                    cashSeg = new bllCashSegmentCumulative(this.u);
                    // Loads cost-basis rows for settlements 1 to 9999999 using the padded client
                    // filter and the market date chosen earlier. Both report classes below are
                    // built from this list.
                    Listofreport = cashSeg.getWACashSegmentCostBasisReportPDF(getfilterExch, tcExchangeCode, getfilterBt, tcBooktypeCode, 1, 9999999, tdStartdate, tdEnddate,
                        0, getmarkethistory, 0, "", cashlistparam.tcClientfilter, "", "", tcFirmFilter, 0, dtMktDate, 0, FileExt, OptionType, lcProductFilter, lnShowPendingTrades,nAccessFrom);
                    string filename = "";
                    // Fetches the firm's contract logo as a stream. Both report constructors take
                    // it.
                    MemoryStream ms = new bllContracts(this.u).GetContractLogo(this.u.FirmNumber, this.u.FinancialYear, ref filename);
                    pdffilepath = string.Format(@"{0}\Download\{1}\{2}." + FileExt,
                        AppDomain.CurrentDomain.BaseDirectory, tcClientcode, BLL.bllBase.getFileName());
                    // dynamic lets one variable hold either report class. Parameters and the
                    // export calls are bound at run time through the C# runtime binder.
                    dynamic cvs;
                    if (OptionType == "ActvsmktSplit")
                    {
                        cvs = new ShortLongTermSummRpt(ms, Listofreport, this.u);
                        cvs.Parameters["SEGMENT"].Value = getfilterExch == 1 ? "ALL" : tcExchangeCode;
                        cvs.Parameters["BOOKTYPE"].Value = getfilterBt == 1 ? "ALL" : tcBooktypeCode;
                        cvs.Parameters["tcSubstring"].Value = tdStartdate.ToString("dd/MM/yyyy");
                        cvs.Parameters["ToDate"].Value = tdEnddate.ToString("dd/MM/yyyy");
                        cvs.Parameters["PdfCaption"].Value = (IncludeCharges ? "Short Term and Long Term capital Gains /Loss with charges from " :
                            "Short Term and Long Term capital Gains /Loss without Charges from ");
                        // tnOnlySummary 1 selects the summary layout "S". Any other value selects
                        // the detailed layout "D".
                        cvs.Parameters["SummaryOrDetailed"].Value = tnOnlySummary == 1 ? "S" : "D";
                    }

                    else
                    {

                        cvs = new ShortLongTermCapitalGains(ms, Listofreport, this.u);
                        cvs.Parameters["SEGMENT"].Value = getfilterExch == 1 ? "ALL" : tcExchangeCode;
                        cvs.Parameters["BOOKTYPE"].Value = getfilterBt == 1 ? "ALL" : tcBooktypeCode;
                        // Produces "<OptionType>~0", for example "Ocashcarryfwd~0". The format has
                        // only two placeholders, so FileExt is not included.
                        cvs.Parameters["tcSubstring"].Value = string.Format("{0}~{1}", OptionType, 0, FileExt);
                        cvs.Parameters["PdfCaption"].Value = (IncludeCharges ? "Short Term and Long Term capital Gains /Loss with charges from " :
                            "Short Term and Long Term capital Gains /Loss without Charges from ");
                    }
                    try
                    {
                        // The extension is upper-cased before comparing, so "pdf" also exports
                        // PDF. Any other value exports Excel.
                        if (FileExt.ToUpper() == "PDF")
                            cvs.ExportToPdf(pdffilepath);
                        else
                            cvs.ExportToXls(pdffilepath);
                    }
                    catch (Exception ex)
                    { bllBase.WriteLog("From Excel Report", ex.Message + " -- " + ex.StackTrace, "BDS", true); }
                    return pdffilepath;
                }
                // Any OptionType not handled above reaches this cumulative cash-plus-transaction
                // report, built from the shared cashlistparam values.
                cashSeg = new bllCashSegmentCumulative(this.u);
                cashdetails = cashSeg.getCashPlustTransReport(cashlistparam.tnEntireExchange, cashlistparam.tcEXchangeCode, cashlistparam.tnEntirebooktype, cashlistparam.tcBooktypeCode,
                     cashlistparam.tnStartsettlement, cashlistparam.tnEndsettlement, cashlistparam.tdStartdate, cashlistparam.tdEnddate, cashlistparam.tnIgnorefirmnumber, tnpsnewgplcal,
                    cashlistparam.tnDatasessionid, cashlistparam.tcBackend, cashlistparam.tcMainstring, cashlistparam.tcSubstring, cashlistparam.tnIgnoreexchange, cashlistparam.tchavingfilter, cashlistparam.tcCashTransactiontype,
                    cashlistparam.tcFoTransactiontype, cashlistparam.tlIgnorebroughtforward, getvsconvert, cashlistparam.tcFirmFilter,
                    cashlistparam.tcProductfilter, strvsconvert, cashlistparam.OptType, nConsolidate, nAccessFrom);
                DataTable cashGPLReportdetails = new DataTable();
                // The rows are sorted by settlement, clearing firm, instrument fields, strike and
                // VS, then by trade date. ToTable copies them in that order.
                cashdetails.DefaultView.Sort = "server_settno , clearing_firm , Product,inst,maturity_date,call_put ,  exercise_date,  strike_price ,   VS ,   Trdate asc ";
                cashGPLReportdetails = cashdetails.DefaultView.ToTable();
                if (cashdetails != null)
                {
                    cashGPLReportdetails.TableName = "GPLRecord";
                    string strFilePath = string.Format(@"{0}Download", BLL.bllBase.getDownloadPath("", false));
                    // Writes the sorted rows with their schema as <title>.xml in the Download
                    // folder, using the same unique title as the report's FileName parameter.
                    cashGPLReportdetails.WriteXml(strFilePath + @"\" + tit + ".xml", XmlWriteMode.WriteSchema);
                }

                GlobalTransaction xrpt = new GlobalTransaction(this.u);
                xrpt.Parameters["CompanyName"].Value = this.u.CompanyName;
                xrpt.Parameters["FinYear"].Value = this.u.FinancialYear;
                // Joins the two trimmed address lines with a comma into one header line.
                xrpt.Parameters["Address1"].Value = string.Concat(new string[] { this.u.CompanyAddress1.Trim(), ",", this.u.CompanyAddress2.Trim() });
                // Serializes the shared entity and passes it to the report as Base64 text.
                bytes = Server.Serialize(get);
                xrpt.Parameters["CustomeParameter"].Value = Convert.ToBase64String(bytes);
                xrpt.Parameters["FileName"].Value = tit + "\\" + cashlistparam.tcCashTransactiontype;
                xrpt.Parameters["FirmNumber"].Value = p_FirmNumber;
                xrpt.Parameters["exch_code"].Value = (cashlistparam.tnEntireExchange == 1) ? "ALL" : cashlistparam.tcEXchangeCode;
                xrpt.Parameters["bookType"].Value = (cashlistparam.tnEntirebooktype == 1) ? "ALL" : cashlistparam.tcBooktypeCode;
                // tnEntireProduct is always 0 here, so the product parameter receives
                // tcProductfilter, which is the empty string.
                xrpt.Parameters["product"].Value = (cashlistparam.tnEntireProduct == 1) ? "ALL" : cashlistparam.tcProductfilter;
                xrpt.Parameters["StartSett"].Value = cashlistparam.tnStartsettlement;
                xrpt.Parameters["EndSett"].Value = cashlistparam.tnEndsettlement;
                xrpt.Parameters["StartDate"].Value = tdStartdate;
                xrpt.Parameters["EndDate"].Value = tdEnddate;
                // The outer format string has no placeholders, so the inner argument is ignored
                // and the name is "CashSegment-" followed by a new Guid and FileExt.
                ExportFile = string.Format("CashSegment-" + Guid.NewGuid() + FileExt + "", string.Format("CashSegment-" + Guid.NewGuid() + FileExt));

                ExportedFilePath = BLL.bllBase.getDownloadPath("", false) + ExportFile;
                if (File.Exists(ExportedFilePath))
                {
                    File.Delete(ExportedFilePath);
                }
                // The fallback report is always exported as PDF, whatever FileExt says.
                xrpt.ExportToPdf(ExportedFilePath);
                return ExportedFilePath;

            }
            catch (Exception ex)
            {
                // The log entry records the message and stack trace before the exception goes back
                // to the caller.
                XmlFileWriter.FileWrite("getGlobalReport  ", ex.Message + " -- " + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Runs after every return and every exception above, so connections are closed
                // once per call.
                this.CloseConnections();
            }
        }
    }
}
