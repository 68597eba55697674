/*
 * Serves report requests. Most operations build a new BLL object around the
 * c4d0ff5ecbfc7bbf79a3dea8615a014f2 field, forward their arguments, and return the zip-file model
 * or output text that object produces. getWindowRptdemattrans goes further: through PoolDematConf
 * it fills a DevExpress report from a BLL DataSet and exports it as a GUID-named PDF in the
 * download folder. The DelvShares and Running Balance name methods write a query table as
 * schema-bearing XML under a generated name plus "_XMDATA", or return "NODATA" when the client
 * list is empty. ExportDelSharesRpt calls its name method first, then passes that name and the
 * serialized criteria into a report that it exports to PDF.
 */
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Web.UI;

namespace SolvoRa.Report.ReportService
{
    /// <summary>
    /// Main report service implementation for SilverLight clients.
    /// </summary>
    public partial class MyService
    {
        #region WindowRequest

        /// <summary>
        /// Returns the PDF path when PdfTF is true and an empty string otherwise. In both branches
        /// p_OutputType is filled by the same BLL getWindemattransaction call, so callers get the
        /// output-type list either way.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string getWindowRptdemattrans(
            string tcDatacriteria,
            DateTime tdStartdate,
            DateTime tdEnddate,
            int tnIncludebeneficiary,
            int tnEntireexchange,
            string tcExchangecode,
            int tnConfirmationStment,
            int tnFileType,
            int tncopies,
            string tcfilename,
            string ctxtAlphaSelFrom,
            string ctxtAlphaSelTo,
            string ctxtCompNamFrom,
            string ctxtCompNamTo,
            string UDSstr,
            int redAlpha,
            int redRange,
            int redUds,
            int chkEntAcc,
            int chkAlphaSel,
            bool PdfTF,
            out List<string> p_OutputType)
        {
            // Stays empty on the non-PDF branch, and that empty string is what the caller
            // receives.
            string PdfName = string.Empty;
            if (PdfTF)
            {
                // Puts a backslash between the download path and a new GUID, so each call gets its
                // own file name; for example "D:\dl" gives "D:\dl\<guid>.pdf".
                PdfName = string.Format(@"{0}\{1}.pdf", BLL.bllBase.getDownloadPath("", false), Guid.NewGuid());
                // PoolDematConf runs the query and sets report parameters, and it fills
                // p_OutputType on the way.
                FenraTo.Web.Reports.PoolDematConf rpt = PoolDematConf(tcDatacriteria,
                   tdStartdate,
                   tdEnddate,
                   tnIncludebeneficiary,
                   tnEntireexchange,
                   tcExchangecode,
                   tnConfirmationStment,
                   tnFileType,
                   tncopies,
                   tcfilename,

                   ctxtAlphaSelFrom,
                   ctxtAlphaSelTo,
                   ctxtCompNamFrom,
                   ctxtCompNamTo,
                   UDSstr,
                   redAlpha,
                   redRange,
                   redUds,
                   chkEntAcc,
                   chkAlphaSel,
                   out p_OutputType);

                // Writes the PDF to disk. The caller gets only the path, not the report object.
                rpt.ExportToPdf(PdfName);
            }
            else
            {

                // Runs the same query with the same arguments as the PDF branch. Only p_OutputType
                // from this call reaches the caller.
                DataSet dsDataset = new BLL.BLLClientDematConf(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getWindemattransaction(
               tcDatacriteria,
               tdStartdate,
               tdEnddate,
               tnIncludebeneficiary,
               tnEntireexchange,
               tcExchangecode,
               tnConfirmationStment,
               tnFileType,
               tncopies,
               tcfilename,

               ctxtAlphaSelFrom,
               ctxtAlphaSelTo,
               ctxtCompNamFrom,
               ctxtCompNamTo,
               UDSstr,
               redAlpha,
               redRange,
               redUds,
               chkEntAcc,
               chkAlphaSel,
               out p_OutputType);

            }
            // Empty when PdfTF was false; otherwise the full path of the exported PDF.
            return PdfName;
        }

        /// <summary>
        /// Builds a PoolDematConf report from the getWindemattransaction DataSet and the company
        /// details on c4d0ff5ecbfc7bbf79a3dea8615a014f2. The out list from the query feeds the
        /// header parameters, so the query must run before those parameters are set.
        /// </summary>
        private FenraTo.Web.Reports.PoolDematConf PoolDematConf(
        string InFilterCriteria,
       DateTime tdStartDate,
       DateTime tdEndDate,
       int tnIncludeBeneficiary,
       int tnRetEntireExchange,
       string cExchangeCode,
       int tnConfirmationSTatementType,
       int p_FileType,
       int p_Copies,
       string p_FileName,

       string tcAlphaSelFrom,
       string tcAlphaSelTo,
       string tcCompNamFrom,
       string tcCompNamTo,
       string tcUudSrt,
       int OAlpha,
       int ORange,
       int OUds,
       int tnEntireUdsFlag,
       int tnAlphabeticalSel,
       out List<string> p_OutputType)
        {
            // This call fills p_OutputType, which later lines index, so it has to come first.
            DataSet dsDataseta = new BLL.BLLClientDematConf(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getWindemattransaction(
                   InFilterCriteria,
                   tdStartDate,
                   tdEndDate,
                   tnIncludeBeneficiary,
                   tnRetEntireExchange,
                   cExchangeCode,
                   tnConfirmationSTatementType,
                   p_FileType,
                   p_Copies,
                   p_FileName,

                   tcAlphaSelFrom,
                   tcAlphaSelTo,
                   tcCompNamFrom,
                   tcCompNamTo,
                   tcUudSrt,
                   OAlpha,
                   ORange,
                   OUds,
                   tnEntireUdsFlag,
                   tnAlphabeticalSel,
                   out p_OutputType);





            DataSet dsDataSet = dsDataseta;

            // The second constructor argument is passed as null.
            FenraTo.Web.Reports.PoolDematConf rpt = new FenraTo.Web.Reports.PoolDematConf(c4d0ff5ecbfc7bbf79a3dea8615a014f2, null);

            // Both display flags are set to true every time, whatever the caller's arguments are.
            rpt.Parameters["shwDispTransactionDetails"].Value = true;

            rpt.Parameters["ShwDispStampDutBalance"].Value = true;
            rpt.Parameters["CompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            rpt.Parameters["FinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            rpt.Parameters["txtFromDateScripGroup"].Value = tdStartDate;
            rpt.Parameters["txtToDateScripGroup"].Value = tdEndDate;
            // Joins the two address lines with CRLF so they print on separate lines of the header.
            rpt.Parameters["ReportHead_Add"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 + "\r\n" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;

            // Reads items 2 and 0 of the list returned by the BLL. A list with fewer than three
            // items throws ArgumentOutOfRangeException here.
            rpt.Parameters["CompanyandConfirmationTypeHeader"].Value = p_OutputType[2];
            // Overwrites the CompanyName value set a few lines up, so the value from
            // p_OutputType[0] is the one that holds. The parameter is then hidden.
            rpt.Parameters["CompanyName"].Value = p_OutputType[0];
            rpt.Parameters["CompanyName"].Visible = false;
            // Tells the report whether the BLL returned a "ConfirmationStmt" table. A DataSet
            // without that table sets the flag to false.
            if (dsDataSet.Tables.Contains("ConfirmationStmt"))
            {
                rpt.Parameters["CnfStmtTableExits"].Value = true;
            }
            else
            {
                rpt.Parameters["CnfStmtTableExits"].Value = false;
            }
            rpt.Parameters["CinNo"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CINNumber;
            // The report receives the whole DataSet, not a single table.
            rpt.moRpt = dsDataSet;
            return rpt;
        }





        /// <summary>
        /// Passes straight through to bllContractRegister.getDosContractregister. p_OutputType and
        /// the zip model come from that call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getDosContractregister(
           DateTime tdStartdate,
           DateTime tdEnddate,
           int tnFileType,
           int tncopies,
           string tcfilename,
           int OrderBy,
           out string p_OutputType,
           bool tlOntheflycalculation,
           bool tlInteroperability)
        {

            return new BLL.bllContractRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosContractregister(
         tdStartdate,
           tdEnddate,
           tnFileType,
           tncopies,
           tcfilename,
           OrderBy,
           out p_OutputType, tlOntheflycalculation, tlInteroperability);
        }

        /// <summary>
        /// Forwards to bllTransactionBook.getDosBasket. The two file-name parameters, tcFilename
        /// and tcfilename, are passed in the order they are declared.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getDosBasket(
         string tcFilename,
         DateTime tdTransactiondate,
         int tnFileType,
         int tncopies,
         string tcfilename,
         string OptionType,
         out string p_OutputType)
        {

            return new BLL.bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosBasket(
         tcFilename,
            tdTransactiondate,
            tnFileType,
            tncopies,
             tcfilename,
             OptionType,
            out p_OutputType);
        }

        /// <summary>
        /// Forwards every argument to bllTransactionBook.getDosDailyTransaction, including the
        /// trailing start and end dates that follow the out parameter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getDailyTransactionDos(
           int tnAngleselection,
           string tcCashsettlementfilter,
           string tcFosettlementfilter,
           DateTime tdTransactiondate,
           string tcExchBooktyp,
           string tcTrnsactionType,
           int tnFileType,
           int tncopies,
           string tcfilename,
           string OptionType,
           out string p_OutputType,
           DateTime DtStartDate,
           DateTime DtEndDate)
        {

            return new BLL.bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosDailyTransaction(
               tnAngleselection,
           tcCashsettlementfilter,
            tcFosettlementfilter,
                tdTransactiondate,
                tcExchBooktyp,
                tcTrnsactionType,
                tnFileType,
                tncopies,
                tcfilename,
                OptionType,
                out p_OutputType, DtStartDate, DtEndDate);
        }

        /// <summary>
        /// Forwards to bllTransactionBook.getDosMargin, which supplies the zip model and
        /// p_OutputType.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getDosMargin(
           DateTime tdStartdate,
           DateTime tdEnddate,
           int tnFileType,
           int tncopies,
           string tcfilename,
           string OptionType,
           out string p_OutputType)
        {

            return new BLL.bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosMargin(
         tdStartdate,
           tdEnddate,
           tnFileType,
           tncopies,
           tcfilename,
           OptionType,
           out p_OutputType);
        }

        /// <summary>
        /// Calls bllChequeDishonour.GetChequesDishonour with a fixed false as its fourth argument.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetChequeDishonourDet(DateTime ldStartDate, DateTime ldEndDate, string tcClientcode)
        {
            return new BLL.bllChequeDishonour(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetChequesDishonour(ldStartDate, ldEndDate, tcClientcode, false);
        }

        /// <summary>
        /// The BLL method takes these arguments in a different order from this signature, so the
        /// call below reorders them.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getChequeDishonourDosFile(
            DateTime ldStartDate,
            DateTime ldEndDate,
            string RunDateTime,
            int tnNoofCopies,
            string Companyname,
            string tcOutputFileName,
            string FileName,
            string UserState,
            string OptionName,
            string tcClientcode)
        {
            // RunDateTime, copies, company and the two file names come first, followed by the
            // dates, UserState, OptionName and client code. Swapping positions here would mismatch
            // same-typed string arguments without any compile error.
            return new BLL.bllChequeDishonour(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetchequeDishonourDosFile(RunDateTime, tnNoofCopies, Companyname,
                tcOutputFileName, FileName, ldStartDate, ldEndDate, UserState, OptionName, tcClientcode);
        }

        /// <summary>
        /// Calls GetVarMarginDetails on a bllChequeDishonour instance, passing the date range and
        /// client code.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile GetVarMarginDetails(DateTime ldStartDate, DateTime ldEndDate, string tcClientcode)
        {
            return new BLL.bllChequeDishonour(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetVarMarginDetails(ldStartDate, ldEndDate, tcClientcode);
        }

        /// <summary>
        /// Gives back a zip model twice: once as the return value and once through the tczipfile
        /// out parameter. Both, along with tcExportfile, come from
        /// bllClientPledgeRpt.getClientPledgeDet.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getClientPledgeReport(DateTime tdTransactiondate, int tnIncludemarginaccount, int tnReconciledbalanceonly,
            int tnIncludebenmarginaccount, DateTime tdMarketdate, string tcClientfilter, string tcStartclientcode, string tcEndclientcode,
            string tcStartclientname, string tcEndclientname, string tcOutput, DateTime tdSpanDate,
            int tnRecomade, int tnEntireClientDetails, int tnSegmentactivation, string tcOperation, out string tcExportfile, out Model.clsZipFile tczipfile,
            DateTime tdHoldingdate, int tnIncludebentopoolstk, DateTime tdBentopoolstartdate, DateTime tdBentopoolenddate, int tnFutureflag,
            DateTime tdFuturedate, int tnIgnoreeconfirm, int tnAngleselection, int tnExcludesebiexceptional, int tnDaytodaypledge)
        {
            return new BLL.bllClientPledgeRpt(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientPledgeDet(tdTransactiondate, tnIncludemarginaccount, tnReconciledbalanceonly,
       tnIncludebenmarginaccount, tdMarketdate, tcClientfilter, tcStartclientcode, tcEndclientcode, tcStartclientname, tcEndclientname, tcOutput,
       tdSpanDate, tnRecomade, tnEntireClientDetails, tnSegmentactivation, tcOperation, out tcExportfile, out tczipfile, tdHoldingdate,
                tnIncludebentopoolstk, tdBentopoolstartdate, tdBentopoolenddate, tnFutureflag, tdFuturedate, tnIgnoreeconfirm,
                tnAngleselection, tnExcludesebiexceptional, tnDaytodaypledge);
        }
        /// <summary>
        /// Same forwarding pattern as getClientPledgeReport, with copy count and output file added.
        /// Arguments go to getClientPledgeDosFile in declared order.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public Model.clsZipFile getClientPledgeDosFile(DateTime tdTransactiondate, int tnIncludemarginaccount,
            int tnReconciledbalanceonly, int tnIncludebenmarginaccount, DateTime tdMarketdate, string tcClientfilter,
            string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname, int tnNoofCopies,
            string tcOutput, string tcOutputFile, DateTime tdSpanDate, int tnRecomade, int tnEntireClientDetails, int tnSegmentactivation,
            string tcOperation, out string tcExportfile, out Model.clsZipFile tczipfile, DateTime tdHoldingdate,
            int tnIncludebentopoolstk, DateTime tdBentopoolstartdate, DateTime tdBentopoolenddate, int tnFutureflag, DateTime tdFuturedate,
            int tnIgnoreeconfirm, int tnAngleselection, int tnExcludesebiexceptional, int tnDaytodaypledge)
        {
            return new BLL.bllClientPledgeRpt(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientPledgeDosFile
                (tdTransactiondate, tnIncludemarginaccount, tnReconciledbalanceonly, tnIncludebenmarginaccount, tdMarketdate,
                 tcClientfilter, tcStartclientcode, tcEndclientcode, tcStartclientname, tcEndclientname, tnNoofCopies,
                 tcOutput, tcOutputFile, tdSpanDate, tnRecomade, tnEntireClientDetails, tnSegmentactivation,
                 tcOperation, out tcExportfile, out tczipfile, tdHoldingdate,
                 tnIncludebentopoolstk, tdBentopoolstartdate, tdBentopoolenddate, tnFutureflag, tdFuturedate, tnIgnoreeconfirm,
                 tnAngleselection, tnExcludesebiexceptional, tnDaytodaypledge
                 );
        }


        /// <summary>
        /// Forwards to bllPOAPayin.getDospoatomarketinstruction, passing both tcFilename and
        /// tcfilename through unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getDospoatomarketinstruction(
         string tcFilename, DateTime tdPoadate, string tcDpid,
         string tcTransfercritieria, DateTime tdExecutiondate, string CheqSeries,
          int tnFileType, int tncopies, string tcfilename, out string p_OutputType)
        {

            return new BLL.bllPOAPayin(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDospoatomarketinstruction(
          tcFilename, tdPoadate, tcDpid, tcTransfercritieria, tdExecutiondate, CheqSeries,
           tnFileType, tncopies, tcfilename, out p_OutputType);
        }

        /// <summary>
        /// Forwards to bllPOAtoBen.getDospoatobeninstruction, tnExtraLine included.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getDospoatobeninstruction(
        string tcdwFilename, DateTime tdPoadate, string tcDpid, string tcDepository,
        DateTime tdExecutiondate, string tcBendpcode,
        int tnFileType, int tncopies, string tcfilename, int tnExtraLine, out string p_OutputType)
        {

            return new BLL.bllPOAtoBen(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDospoatobeninstruction(
        tcdwFilename, tdPoadate, tcDpid, tcDepository, tdExecutiondate, tcBendpcode,
         tnFileType, tncopies, tcfilename, tnExtraLine, out p_OutputType);
        }


        /// <summary>
        /// Passes the parameter model to bllSMSDetailReport.DosSMSDetails.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile SMSDetailsReport(Model.modSMSDetailReportparam vmodSMSDetailReportparam, out string p_OutputType)
        {
            return new BLL.bllSMSDetailReport(c4d0ff5ecbfc7bbf79a3dea8615a014f2).DosSMSDetails(vmodSMSDetailReportparam, out p_OutputType);
        }


        /// <summary>
        /// Passes the slab-detail parameter model to BLLClientBrokerageSlabDetail and returns its
        /// zip model.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getclientbrokslabdtl(Model.ClientBrokerageSlabDetailParamSC mClientBrokerageParam)
        {
            return new BLL.BLLClientBrokerageSlabDetail(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getclientbrokslabdtl(mClientBrokerageParam);
        }

        #region DelvSharesWindow
        /// <summary>
        /// Returns either a "&lt;guid&gt;.pdf" name, with its table saved as "&lt;name&gt;_XMDATA"
        /// in the download folder, or "NODATA" when the client list query returns no rows. The
        /// filters on the criteria object are changed in place, and callers that read the object
        /// afterwards see those changes.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string GetDelSharesDematName(Model.DelSharesDematCriteria objDelSharesDematCriteria)
        {

            // A new GUID for each call means concurrent requests do not overwrite each other's XML
            // files.
            string ReportFileName = string.Format(@"{0}.pdf", Guid.NewGuid());
            DataSet dsEntityDT = new DataSet();
            DataTable dtClientListDt = new DataTable();
            DataTable dt = new DataTable();
            string lcClientfldr = string.Empty, CashsaleConstr = string.Empty;

            // The client list is used only as a gate on its row count. The detail query below does
            // not take it as input.
            dtClientListDt = new BLL.bllDelSharesDemat(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientListDt
                (objDelSharesDematCriteria.ClientAngleSelection,
                objDelSharesDematCriteria.SortingBy,
                objDelSharesDematCriteria.CashString,
                objDelSharesDematCriteria.FoString,
                objDelSharesDematCriteria.tdPoadate);
            // An empty client list skips both the detail query and the XML write.
            if (dtClientListDt.Rows.Count > 0)
            {
                // Selecting entire accounts clears both the client and scrip filters on the
                // caller's object.
                if (objDelSharesDematCriteria.EntireAccounts == 1)
                    objDelSharesDematCriteria.ClientFilter = objDelSharesDematCriteria.ScripFilter = string.Empty;
                // For this form type the client filter is cleared even when EntireAccounts is not
                // 1. Other form types keep the filters as they are.
                switch (objDelSharesDematCriteria.FormType)
                {
                    case Model.FormTypeName.DelMktAndDelTransfer_DelvReceiptProcessed:
                        objDelSharesDematCriteria.ClientFilter = string.Empty;
                        break;
                }
                // The detail query receives the criteria after the filter changes made above.
                dt = new BLL.bllDelSharesDemat(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDelSharesDematDt(objDelSharesDematCriteria);
                // The table name is written into the XML, so a reader of the file sees the table
                // as "DelvSharesDemat".
                dt.TableName = "DelvSharesDemat";
                string appBasePath = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false));
                // WriteSchema stores the column definitions with the rows, so reading the file
                // back restores column types. The file name is the returned name with "_XMDATA"
                // appended, for example "<guid>.pdf_XMDATA".
                dt.WriteXml(appBasePath + @"\" + ReportFileName + "_XMDATA", XmlWriteMode.WriteSchema);
            }
            else
            {
                // Signals "no rows" to the caller in place of a file name. No XML file is written
                // in this case.
                ReportFileName = "NODATA";
            }
            return ReportFileName;

        }


        /// <summary>
        /// Writes the XML data through GetDelSharesDematName, sets up the DelSharesDemat report
        /// with that name, the criteria and the company details, then exports it to a PDF in the
        /// download folder and returns the full path.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string ExportDelSharesRpt(Model.DelSharesDematCriteria objDelSharesDematCriteria)
        {
            string sFile = string.Empty;
            string PdfName = string.Empty;



            SolvoRa.Report.Report.QueryData.ClientwiseDetails.DelSharesDemat.RptDelSharesDemat rptDelSharesDemat = new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DelSharesDemat.RptDelSharesDemat();

            // Must run before serialization: this call may clear ClientFilter and ScripFilter, and
            // the serialized criteria carry those cleared values.
            string sReportFileName = GetDelSharesDematName(objDelSharesDematCriteria);

            // The criteria travel to the report as Base64 text in CustomeParameter.
            byte[] b = Serialization.Server.Serialize(objDelSharesDematCriteria);
            rptDelSharesDemat.CustomeParameter.Value = Convert.ToBase64String(b);
            rptDelSharesDemat.Address1.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
            rptDelSharesDemat.Address2.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
            rptDelSharesDemat.CompanyName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
            rptDelSharesDemat.FinYear.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
            // Formats the date with day first, for example 5 March 2024 becomes "05-03-2024".
            rptDelSharesDemat.TxnDate.Value = objDelSharesDematCriteria.TransactionDate.ToString("dd-MM-yyyy");
            // Either the generated name whose "_XMDATA" file was just written, or "NODATA".
            rptDelSharesDemat.FileName.Value = sReportFileName;
            rptDelSharesDemat.OperatorCriteria.Value = objDelSharesDematCriteria.OperatorCriteria;
            // Only three form types set a header. Any other form type leaves ReportHeader at the
            // report's own value.
            switch (objDelSharesDematCriteria.FormType)
            {
                case Model.FormTypeName.LetterForm_GenerateLetterFile:
                    rptDelSharesDemat.ReportHeader.Value = "LETTER FORM";
                    break;
                case Model.FormTypeName.DelMktAndDelTransfer_DelvReceiptProcessed:
                    rptDelSharesDemat.ReportHeader.Value = "DELIVERY MKT & DELIVERY RECEIPT PROCESSED";
                    break;
                case Model.FormTypeName.Debitnote:
                    rptDelSharesDemat.ReportHeader.Value = "DEBIT NOTE";
                    break;
            }

            // The middle part is always empty, so the name has a double underscore. OOWNCODE
            // "AB/12" gives "AB_12__<guid>.pdf", and a null code gives "__<guid>.pdf".
            string reqFile = string.Format(@"{0}_{1}_{2}.pdf",
                          ToDelSharesFileNamePart(objDelSharesDematCriteria.OOWNCODE), "", Guid.NewGuid()
                      );
            // The file name is appended directly to the download path, with no separator added
            // here.
            PdfName = BLL.bllBase.getDownloadPath("", false) + reqFile;
            // Removes any existing file at that path before export.
            if (System.IO.File.Exists(PdfName))
                System.IO.File.Delete(PdfName);
            rptDelSharesDemat.ExportToPdf(PdfName);

            return PdfName;
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars reports as invalid with an
        /// underscore and keeps the rest. For example "AB/12" becomes "AB_12".
        /// </summary>
        private static string ToDelSharesFileNamePart(string value)
        {
            // Null or empty input comes back unchanged, so a null code reaches string.Format,
            // which renders it as an empty string.
            if (string.IsNullOrEmpty(value))
                return value;
            char[] invalidChars = Path.GetInvalidFileNameChars();
            char[] chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // Replaces characters in place, so the result has the same length as the input.
                if (Array.IndexOf(invalidChars, chars[i]) >= 0)
                    chars[i] = '_';
            }
            return new string(chars);
        }

        #endregion



        /// <summary>
        /// Forwards to bllTurnoverdetails.getDosClientTurnplusbrok with a fixed trailing argument
        /// of 1, and returns that call's list of zip models.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public List<Model.clsZipFile> getDosClientTurnplusbrok(
            Model.ModTurnoverSC _Turnover,
           string tcfilename,
           int tncopies,
           int tnFileType,
           string OptionTyp,
           out string p_OutputType)
        {

            return new BLL.bllTurnoverdetails(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getDosClientTurnplusbrok(_Turnover, tcfilename, tncopies,
                tnFileType,OptionTyp, out p_OutputType,1);

        }

        /// <summary>
        /// Passes all the exchange, book type, settlement and date-range arguments to
        /// bllContractRegister.getdosbrokdatecompare in declared order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public Model.clsZipFile getdosbrokdatecompare(
      int tnEntireexchange, string tcExchangecode, int tnEntirebooktype,
      string tcBooktypecode, int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate,
      DateTime tdEnddate, DateTime tdPrevstartdate, DateTime tdPrevenddate,
      int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcDbfalias,
      string tcMainstring, string tcSubstring, string tcSaudatype, string tcMethodofdisplay,
      int tnDeductSubbrokerage, int tnPreviousyear, string tcFirmFilter,
      int tnFileType,
      int tncopies,
      string tcfilename,
      int OrderBy,
      out string p_OutputType)
        {

            return new BLL.bllContractRegister(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getdosbrokdatecompare(
        tnEntireexchange, tcExchangecode, tnEntirebooktype,
      tcBooktypecode, tnStartsettlement, tnEndsettlement, tdStartdate,
      tdEnddate, tdPrevstartdate, tdPrevenddate,
      tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcDbfalias,
      tcMainstring, tcSubstring, tcSaudatype, tcMethodofdisplay,
      tnDeductSubbrokerage, tnPreviousyear, tcFirmFilter,
      tnFileType,
      tncopies,
      tcfilename,
      OrderBy,
      out p_OutputType);


        }



        #region Running Balance
        /// <summary>
        /// Works like GetDelSharesDematName: it returns a "&lt;guid&gt;.pdf" name with a
        /// "RunningBalance" table saved as "&lt;name&gt;_XMDATA", or "NODATA" when the client list
        /// is empty.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public string GetRunningBalanceName(Model.RunningBalanceCriteria objRunningBalanceCriteria)
        {

            string ReportFileName = string.Format(@"{0}.pdf", Guid.NewGuid());
            DataSet dsEntityDT = new DataSet();
            DataTable dtClientListDt = new DataTable();
            DataTable dt = new DataTable();
            string CashsaleConstr = string.Empty, lcClientfldr = string.Empty;
            // Maps SortingBy to lcClientfldr. "BISTR" stays "BISTR", "Company" becomes "EXCSI",
            // and any other value, null included, becomes "STAFM".
            if (objRunningBalanceCriteria.SortingBy == "BISTR")
            {
                lcClientfldr = "BISTR";
            }
            else if (objRunningBalanceCriteria.SortingBy == "Company")
            {
                lcClientfldr = "EXCSI";
            }
            else
            {
                lcClientfldr = "STAFM";
            }
            // Passed as a fixed 1, next to the criteria's own tnMarkettype, in the call below.
            int tnMarkettype = 1;
            dtClientListDt = new BLL.bllRunningBalance(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getClientListRpt
                (CashsaleConstr, objRunningBalanceCriteria.SortingBy, tnMarkettype, objRunningBalanceCriteria.tnMarkettype);
            // Clears OOWNCODE before the row check, so the caller's object is changed even when
            // the result is "NODATA".
            if (objRunningBalanceCriteria.EntireAccounts == 1) objRunningBalanceCriteria.OOWNCODE = string.Empty;
            // Only a non-empty client list leads to the interest calculation and the file write.
            if (dtClientListDt.Rows.Count > 0)
            {
                // OOWNCODE is passed separately as well as inside the criteria. After the line
                // above, it is empty for entire-accounts requests.
                dt = new BLL.bllRunningBalance(c4d0ff5ecbfc7bbf79a3dea8615a014f2).
                    getInterestCalcRpt(objRunningBalanceCriteria, objRunningBalanceCriteria.OOWNCODE);
                dt.TableName = "RunningBalance";
                string appBasePath = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false));
                // Saved with its inline schema under the returned name plus "_XMDATA", in the same
                // download folder as the DelvShares files.
                dt.WriteXml(appBasePath + @"\" + ReportFileName + "_XMDATA", XmlWriteMode.WriteSchema);
            }
            else
            {
                // Same "NODATA" signal as in GetDelSharesDematName; no file is written.
                ReportFileName = "NODATA";
            }
            return ReportFileName;

        }
        #endregion
    }
}
#endregion
