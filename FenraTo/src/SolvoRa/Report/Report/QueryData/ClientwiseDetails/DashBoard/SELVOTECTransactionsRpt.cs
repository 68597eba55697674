/*
 * Transaction statement report with no members of its own; all its setup is the name list its
 * constructor passes to DashBoardRowsRpt.
 */
namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    /// <summary>SELVOTEC (NSDL) transaction statement of a BO account.</summary>
    public partial class SELVOTECTransactionsRpt : DashBoardRowsRpt
    {
        /// <summary>
        /// Same layout of three runs of eight as the ledger report, but ScripName,
        /// ParameterHentityDesc and prpt_Msg take the places of the PAN names.
        /// </summary>
        public SELVOTECTransactionsRpt() : base("CompanyName", "CompanyAddress1", "CompanyAddress2", "CorCompanyAddress", "DpID", "ScripName", "StartDate", "EndDate",
            "ParameterCompanyName", "ParameterCompanyAdd1", "ParameterCompanyAdd2", "ParameterBOID", "ParameterClientAdd", "ParameterHentityDesc", "ParameterHoldingDate", "ParameterHoldingEndDate",
            "pCompanyName", "pCompanyAddress1", "pCompanyAddress2", "pBoId", "pClientAddress", "pFromDate", "pToDate", "prpt_Msg")
        {
        }
    }
}
