/*
 * Ledger report with no members of its own; all its setup is the name list its constructor passes
 * to DashBoardRowsRpt.
 */
namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    /// <summary>SELVOTEC (NSDL) ledger of a BO account.</summary>
    public partial class SELVOTECLedgerRpt : DashBoardRowsRpt
    {
        /// <summary>
        /// Twenty-four names in order: eight bare, eight prefixed "Parameter", then eight prefixed
        /// "p", with each run of eight ending in the PAN number.
        /// </summary>
        public SELVOTECLedgerRpt() : base("CompanyName", "CompanyAddress1", "CompanyAddress2", "CorCompanyAddress", "DpID", "StartDate", "EndDate", "panno",
            "ParameterCompanyName", "ParameterCompanyAdd1", "ParameterCompanyAdd2", "ParameterBOID", "ParameterClientAdd", "ParameterHoldingDate", "ParameterHoldingEndDate", "ParameterPanNumber",
            "pCompanyName", "pCompanyAddress1", "pCompanyAddress2", "pBoId", "pClientAddress", "pFromDate", "pToDate", "pPanNo")
        {
        }
    }
}
