using System;
using System.Data;

namespace BLL
{
    /// <summary>Serial prefix of the DP instruction slips: the slip number prints as key, prefix, value
    /// (e.g. serial 12, prefix "P", client 100 gives "12P100"); the prefix is kept per key, firm/DP and
    /// value in ldserialprefix. No prefix on record gives "".</summary>
    public partial class bllSerialPrefix : bllBase
    {
        public bllSerialPrefix() { moUser = FenraTo.Web.AppUser.GetUserObj(); }

        public string GetSerialPrefix(string tcSerial, string tcFirmId, string tcValue)
        {
            DataTable loTable = getDataTable("SELECT cprefix FROM ldserialprefix WHERE cserial = :cserial AND cfirmid = :cfirmid AND cvalue = :cvalue",
                ":cserial", tcSerial ?? "", ":cfirmid", tcFirmId ?? "", ":cvalue", tcValue ?? "");
            return loTable.Rows.Count > 0 ? String(loTable.Rows[0][0]) : string.Empty;
        }
    }
}
