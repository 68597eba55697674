using Model;

namespace BLL
{
    /// <summary>Cash/bank log register: the entries of the day (ldcashbanklog) written as a dat file; the caller copies the file.</summary>
    public partial class bllCashBankLOGreg : bllBase
    {
        public bllCashBankLOGreg(modUser toUser) : base(toUser) { }

        /// <summary>Entries of the date tcDate (dd/MM/yyyy) and the option tcOptionName (all when blank); returns the file path.</summary>
        public string getCashBankLOGDatFile(string tcKey, string tcDate, string tcOptionName)
        {
            return WriteDatFile(getDataTable("SELECT cvoucherno, dvoucherdate, oowncode, cbankcode, namount, cnarration FROM ldcashbanklog WHERE cfirmnumber = :firm"
                + " AND dvoucherdate = to_date(:dt, 'DD/MM/YYYY') AND (CAST(:opt AS varchar) IS NULL OR coption = :opt) ORDER BY cvoucherno",
                ":firm", moUser.FirmNumber, ":dt", tcDate, ":opt", tcOptionName ?? ""), tcKey + ".dat").Path;
        }
    }
}
