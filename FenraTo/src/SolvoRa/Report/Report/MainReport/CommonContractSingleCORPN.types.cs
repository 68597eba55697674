using DevExpress.XtraReports.UI;

// Types CommonContractSingleCORPN's pieces name and no file holds, written from their callers (each is only
// created there): the report's setup and page-setting tables, the company setup service, and the
// sub-reports of its individual/ONE633/spread pages.
namespace SolvoRa.Report.Report.MainReport
{
    public class ReportSetup { }

    public class CompanySetupService { }

    public class ZalvitroOne633Comcontract : XtraReport { }

    public class SpreadChargeComcontract : XtraReport { }

    static class DecryptWordExtension
    {
        // Hidden-string accessor ("!(n)".DecryptWord()): its resource is not in the repository, so it reads "".
        internal static string DecryptWord(this string tcKey)
        {
            return "";
        }
    }
}

namespace DevReport.Report.MainReport
{
    public class ZALVITROCommCorpIndivid : XtraReport { }

    public class NSECOMMCORPDVM : XtraReport { }

    public class NSENERUNIFIED : XtraReport { }
}

namespace ModuleLib
{
    public class ReportPageSettingDal
    {
        public class FooterTable : System.Data.DataTable { }

        public class HeaderTable : System.Data.DataTable { }

        public class PageLayoutTable : System.Data.DataTable { }
    }
}

namespace FenraTo.Web.Reports
{
    /// <summary>The DP regulation page of a contract: the same page and arguments as CommonBSEregulation.</summary>
    public class CommonDPregulation : CommonBSEregulation
    {
        public CommonDPregulation(string tcCompanyName, string tcRegAddress, string tcCompanyEmailId, string tcCorpAddress, string tcCompliance, string tcComplianceEmail, string tcCnbNumber, string tcTradingCode, string tcUccCode, string tcBranchCode, string tcClientName, string tcClientAddress, string tcClientTelephone, string tcCPARTICIPANT, string tcClientPAN, string tcDeliveryMode, string tcDate, string tcPlace, string tcPANNo, string tcServiceTaxNo, string tcDealerAddress, string tcAuthorisedSign, string tcBranchAuthSign, string pMCSFormat, byte[] CompanyLogo, byte[] SignLogo, string tcContractDate = "", string tcGSTInvoiceNo = "")
            : base(tcCompanyName, tcRegAddress, tcCompanyEmailId, tcCorpAddress, tcCompliance, tcComplianceEmail, tcCnbNumber, tcTradingCode, tcUccCode, tcBranchCode, tcClientName, tcClientAddress, tcClientTelephone, tcCPARTICIPANT, tcClientPAN, tcDeliveryMode, tcDate, tcPlace, tcPANNo, tcServiceTaxNo, tcDealerAddress, tcAuthorisedSign, tcBranchAuthSign, pMCSFormat, CompanyLogo, SignLogo, tcContractDate, tcGSTInvoiceNo)
        {
        }
    }
}
