// Constant holders the report and service files call, each in the namespace its callers reach.
// Names of parameters, options and request types are their own names; display texts no use shows
// are hidden strings and hold ""; firm numbers no use shows hold "0" (no firm).
namespace SolvoRa.Report
{
    public static class Constants
    {
        /// <summary>
        /// Because the value is a comma, the data the reports receive with it is comma-separated,
        /// and a value that itself holds a comma would be split into two items.
        /// </summary>
        public const string Pipe = ",";   // the reports MyService joins with it (CashSegGlobalReport, GlobalTransaction, ...) split on ','
        /// <summary>
        /// The trailing backslash lets a caller add a file name directly, with no separator of its
        /// own.
        /// </summary>
        public const string strDownloadFileFolder = @"Download\";
        public const string sReportDataset = "ScripMaster";
        /// <summary>
        /// This is the text "False", not a bool, so a caller has to compare strings to use it.
        /// </summary>
        public const string sReportPrintFalse = "False";
        /// <summary>
        /// GSTFLAG and LIVE hold the same text but are two separate constants, so changing one
        /// leaves the other as it is.
        /// </summary>
        public const string GSTFLAG = "LIVE";
        public const string LIVE = "LIVE";
        public const string v_5_12 = "v_5_12";
        public const string CORPORATION_FAST = "CORPORATION_FAST";

        // CommonContract report parameters
        public const string ClientNumberParam = "ClientNumber";
        /// <summary>
        /// Each value below is the same as its name, and the report parameter is found by this
        /// text, so renaming the text also changes which parameter is looked up.
        /// </summary>
        public const string ApplicationFormParam = "ApplicationForm";
        public const string IsCashApp = "IsCashApp";
        public const string printAppSig = "printAppSig";
        public const string UploadDocPath = "UploadDocPath";
        public const string LocationParam = "Location";
        public const string CSToSaveApp = "CSToSaveApp";
        public const string pSalutation = "pSalutation";
        public const string pLastName = "pLastName";
        public const string pJointFirstName = "pJointFirstName";
        public const string TFSFundCode = "TFSFundCode";
        public const string pAccountType = "pAccountType";
        public const string pISReallocationSignIn = "pISReallocationSignIn";
        public const string IsAuNew1stAug = "IsAuNew1stAug";
        public const string SelectedOption = "SelectedOption";
        public const string pAuSeqNo = "pAuSeqNo";
        public const string pPassword = "pPassword";
        public const string IsInvestNdeposit = "IsInvestNdeposit";

        /// <summary>
        /// Callers reach these through the outer class, for example Constants.Common.PDF.
        /// </summary>
        public static class Common
        {
            public const string Portal = "";
            /// <summary>
            /// The extension is lower case and starts with the dot, so it can be added straight to
            /// a file name.
            /// </summary>
            public const string PDF = ".pdf";
        }
    }

    /// <summary>Report parameters of the trade confirmation (MyService.ContractFilePdf.svc.cs).</summary>
    public static class ConstantReports
    {
        public const string Subject = "Subject";
        public const string YearMode = "YearMode";
        public const string DPRemarks = "DPRemarks";
        public const string TransFlag = "TransFlag";
        public const string TaxSavingScheme = "TaxSavingScheme";
        public const string PdfPassword = "PdfPassword";
    }

    /// <summary>
    /// The nested Report class makes callers write Constant.Report.PrintFlag; a bare Report inside
    /// namespace SolvoRa.Report would refer to that namespace instead.
    /// </summary>
    public static class Constant
    {
        public static class Report
        {
            public const string AttachSummary = "AttachSummary";
            public const string EmailSubjectClientName = "EmailSubjectClientName";
            public const string RenderFlag = "RenderFlag";
            public const string PrintFlag = "PrintFlag";
            public const string SpecialMessage = "SpecialMessage";
        }
    }

    /// <summary>Report codes of the contract note (CommonContractCORPN_GALVINIA).</summary>
    public static class ModReportCode
    {
        public const string GPPZU = "GPPZU";
        public const string VIE = "VIE";
        public const string BE = "BE";
        public const string IMPORT = "IMPORT";
        public const string Donut = "Donut";
    }
}

namespace SolvoRa.Report.Helpers
{
    /// <summary>String holder of the duplex service; its values are hidden strings.</summary>
    public class Constants
    {
        /// <summary>
        /// Created once when the type is first used; the members are instance properties, so
        /// callers reach them through Instance.
        /// </summary>
        public static readonly Constants Instance = new Constants();
        /// <summary>
        /// Each getter returns a fixed literal and holds no state, so any instance gives the same
        /// values.
        /// </summary>
        public string Val27 { get { return ""; } }
        public string ExportOption { get { return ""; } }
    }
}

namespace BLL
{
    /// <summary>Request types of the duplex service (RequestInputs[0]).</summary>
    public static partial class Constants
    {
        /// <summary>
        /// The class is partial, so other declarations of BLL.Constants can add members, and every
        /// value below is its own name.
        /// </summary>
        public const string REPORTTYPE_CLIENT_MASTER = "CLIENT_MASTER";
        public const string REPORTTYPE_GET_SEBI_MTF = "GET_SEBI_MTF";
        public const string REPORTTYPE_Weekly_Ledger_PDF = "Weekly_Ledger_PDF";
        public const string REPORTTYPE_BeFunds = "BeFunds";
        public const string REPORTTYPE_Benimpo = "Benimpo";
        public const string REPORTTYPE_FOR_ODIN_MARGIN_UPLOAD = "FOR_ODIN_MARGIN_UPLOAD";
        public const string REPORTTYPE_GET_DR_CR_DUP = "GET_DR_CR_DUP";
        public const string REPORTTYPE_GET_ALL_TRADE_BY_CLIENTATGS = "GET_ALL_TRADE_BY_CLIENTATGS";
        public const string REPORTTYPE_Bank_Reco_Summary = "Bank_Reco_Summary";
        public const string REPORTTYPE_Excess_Bank_Balance_Statement_REPORT = "Excess_Bank_Balance_Statement_REPORT";
        public const string REPORTTYPE_GET_TRADAY_SUB_BRK = "GET_TRADAY_SUB_BRK";
        public const string REPORTTYPE_VELVORO = "VELVORO";
        public const string REPORTTYPE_Contract_Note_PDF = "Contract_Note_PDF";
        public const string REPORTTYPE_Confirmation_Letter_PDF = "Confirmation_Letter_PDF";
        public const string REPORTTYPE_Backofffice_Billing = "Backofffice_Billing";
    }
}

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Several namespaces in this file each declare a class named Constants, so code that imports
    /// more than one of them has to qualify the name.
    /// </summary>
    public static class Constants
    {
        // FamilyMaster pQueryType values; the two header texts are hidden strings
        public const string File = "File";
        public const string DataSource = "DataSource";
        public const string Line1 = "";
        public const string Line2 = "";
        /// <summary>
        /// A string, not a number, so a numeric comparison would need it parsed first.
        /// </summary>
        public const string ZALDERENFirmNumber = "0";
    }

    public static class SoftwareDefaultCategoryForms
    {
        /// <summary>
        /// A string "0", so it is compared with client ids as text.
        /// </summary>
        public const string Default_ClientID = "0";
    }
}

namespace Model.Constants
{
    public static class FirmNames
    {
        public const string LanreRel = "0";
    }
}

namespace Model
{
    public static class ApplicationConstants
    {
        /// <summary>
        /// The name of a data source kind, kept as text.
        /// </summary>
        public const string REPORT_XML_DATASOURCE = "XmlDataSource";
    }

    /// <summary>Table and group field of the brokerage sharing report (bindings "Rundata.*").</summary>
    public static class ComN
    {
        /// <summary>
        /// These are methods, not const fields, so they cannot appear in attribute arguments or
        /// case labels; together they give the binding "Rundata" + "." + "FullName" =
        /// "Rundata.FullName".
        /// </summary>
        public static string DotR_x_DataSourceDataSet() { return "Rundata"; }
        /// <summary>
        /// This returns the group field that the report's rows are grouped by.
        /// </summary>
        public static string DotR_x_DataMember() { return "FullName"; }
    }
}
