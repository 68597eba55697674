/*
 * Parameter type for the cheque book summary that adds no members, so everything it carries comes
 * from ReportBase.
 */
using Model.Helper;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using System.Security.Cryptography;
namespace  Model.MainReports.Masters.Chequebook
{
    public class ChequeBookSummaryParam : ReportBase
    {
        #region Private Member




        #endregion
        #region Property Declarations
        #endregion Property Declarations
    }
}
