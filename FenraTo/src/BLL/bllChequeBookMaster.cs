using System;
using Model;

namespace BLL
{
    /// <summary>Cheque book master DOS list: the cheque books of the firm (ldchequebook: bank, first and last cheque number, issue date). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllChequeBookMaster : bllBase
    {
        public bllChequeBookMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getChequeDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return DosMaster("SELECT cbankcode, nstartchequeno, nendchequeno, dissuedate FROM ldchequebook WHERE firmnumber = :firm ORDER BY cbankcode, nstartchequeno", tcOutputFileName);
        }
    }
}
