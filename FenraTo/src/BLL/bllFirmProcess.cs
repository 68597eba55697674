using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Firm process: the firms of the session's firm number from the company master (name, CIN), loaded by
    /// getFirmProcessList and read back by position. The caller's list type (1) shows nothing more.</summary>
    public partial class bllFirmProcess : bllBase
    {
        private List<modUser> moFirms = new List<modUser>();

        public bllFirmProcess(modUser toUser) : base(toUser) { }

        public void getFirmProcessList(int tnType)
        {
            moFirms = new List<modUser>();
            foreach (DataRow loRow in getDataTable("SELECT firmnumber, companyname, cinnumber FROM companymaster WHERE firmnumber = :firm", ":firm", moUser.FirmNumber).Rows)
                moFirms.Add(new modUser { FirmNumber = String(loRow["firmnumber"]), CompanyName = String(loRow["companyname"]), CINNumber = String(loRow["cinnumber"]) });
        }

        public int getFirmProcessCount()
        {
            return moFirms.Count;
        }

        public modUser getFirmProcess(int tnIndex)
        {
            return moFirms[tnIndex];
        }
    }
}
