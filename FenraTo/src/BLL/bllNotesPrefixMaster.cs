using System;
using Model;

namespace BLL
{
    /// <summary>Notes prefix master DOS list: the note prefixes of the firm (ldnotesprefix: prefix, description). Written from its caller (MyService.PayoutMastersDos): the copies, company name and action show nothing more and are not used.</summary>
    public partial class bllNotesPrefixMaster : bllBase
    {
        public bllNotesPrefixMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getNotesDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return DosMaster("SELECT cprefix, cdescription FROM ldnotesprefix WHERE firmnumber = :firm ORDER BY cprefix", tcOutputFileName);
        }
    }
}
