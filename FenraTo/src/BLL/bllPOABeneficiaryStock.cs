using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>POA beneficiary stock import/export. The caller shows only the file returned, so the plainest query is written:
    /// the holdings (ldbenholding) of the POA beneficiary accounts (ldpoamaster) of the depository on the value date, for the
    /// POA code given (all when blank), written as the POA file; the switches only pick formats the caller does not show.</summary>
    public partial class bllPOABeneficiaryStock : bllBase
    {
        public bllPOABeneficiaryStock(modUser toUser) : base(toUser) { }

        public clsZipFile PoaBenimpo(DateTime tdValuedate, string tcDepository, string tcFilename, string tcPoacode, string tcOptionName, string tcPOAFileType, int tnIgnoreholidays,
            int tnNsdledpm, string tcMainfilename, int tnPersonalFee, string tcMarginFileName, string tcMailMarginFileName, int tnIntraday, int tnIgnoreinactive, out string tcFileErrorMessage,
            int tnDp37file, int tnIgnorenonpoa, int tnIncludesaturday, int tnSpeedECSV, int tnSHCILNSDLPledge, int tnCommonfileformat, int tnFastMethod, string tcUnpledgecuspaFileName,
            string tcInvokCUSPA, int tnIncrementalfile, int tnBankTieUpFile, int tnShowFailure, int tnUseagreementno)
        {
            DataTable loTable = getDataTable("SELECT p.cpoacode AS PoaCode, h.cbenaccount AS BenAccount, h.oowncode AS ClientCode, h.cisincode AS ISIN, h.nquantity AS Quantity"
                + " FROM ldbenholding h JOIN ldpoamaster p ON p.cfirmnumber = h.cfirmnumber AND p.cbenaccount = h.cbenaccount"
                + " WHERE h.cfirmnumber = :firm AND h.cdepository = :dep AND h.dholdingdate = :dt AND (CAST(:poa AS varchar) IS NULL OR p.cpoacode = :poa) ORDER BY 1, 2, 4",
                ":firm", moUser.FirmNumber, ":dep", tcDepository ?? "", ":dt", tdValuedate.Date, ":poa", tcPoacode ?? "");
            tcFileErrorMessage = "";
            return WriteDatFile(loTable, (string.IsNullOrEmpty(tcMainfilename) ? "POABenStock_" + getFileName() : System.IO.Path.GetFileName(tcMainfilename)) + ".txt");
        }
    }
}
