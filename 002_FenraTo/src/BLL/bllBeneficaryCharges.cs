using System.Data;
using Model;

namespace BLL
{
    /// <summary>Beneficiary charges: the register print settings of the firm (ldregistersetup), eleven columns in the order
    /// the stock register reads them: name, NSDL/CDSL/folio titles, label, DP id / beneficiary / client id titles, BO
    /// redemption, BO demat, pincode.</summary>
    public partial class bllBeneficaryCharges : bllBase
    {
        public bllBeneficaryCharges(modUser toUser) : base(toUser) { }

        public DataTable fnGenerateRegisterAdd()
        {
            return getDataTable("SELECT cname, ctitlensdl, ctitlecdsl, ctitlefolio, clabel, ctitledpid, ctitlebenac, ctitleclientid, cbored, cbodemat, cpincode"
                + " FROM ldregistersetup WHERE cfirmnumber = :firm", ":firm", moUser.FirmNumber);
        }
    }
}
