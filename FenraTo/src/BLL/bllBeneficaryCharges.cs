using System.Data;
using Model;

namespace BLL
{
    /// <summary>Beneficiary charges: the register print settings of the firm (ldregistersetup), eleven columns in the order
    /// the stock register reads them: name, NSDL/CDSL/folio titles, label, DP id / beneficiary / client id titles, BO
    /// redemption, BO demat, pincode; then the financial year, company email and phone number (fn_year, company_email, phone_no).</summary>
    public partial class bllBeneficaryCharges : bllBase
    {
        public bllBeneficaryCharges(modUser toUser) : base(toUser) { }

        public DataTable fnGenerateRegisterAdd()
        {
            return getDataTable("SELECT cname, ctitlensdl, ctitlecdsl, ctitlefolio, clabel, ctitledpid, ctitlebenac, ctitleclientid, cbored, cbodemat, cpincode,"
                + " cfnyear AS fn_year, cemailid AS company_email, cphoneno AS phone_no"
                + " FROM ldregistersetup WHERE cfirmnumber = :firm", ":firm", moUser.FirmNumber);
        }
    }
}
