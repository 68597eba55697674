using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Margin upload file for the trading terminal. The caller shows only the file and the list returned, so the
    /// plainest query is written: the clients' margin available (ldclientmargin) of the latest day, one line per client
    /// (client code, margin) in the list and the file.</summary>
    public partial class BLLFTOdinMarginUpload : bllBase
    {
        public BLLFTOdinMarginUpload(modUser toUser) : base(toUser) { }

        public clsZipFile getOdinMarginUploadExport(string tcFileName, string tcLoadedForm, out List<List<string>> toList)
        {
            DataTable loTable = getDataTable("SELECT oowncode AS ClientCode, nmarginavailable AS Margin FROM ldclientmargin WHERE firmnumber = :firm"
                + " AND dtoftran = (SELECT max(dtoftran) FROM ldclientmargin WHERE firmnumber = :firm) ORDER BY oowncode", ":firm", moUser.FirmNumber);
            toList = loTable.Rows.Cast<DataRow>().Select(r => new List<string> { String(r[0]), String(r[1]) }).ToList();
            return WriteDatFile(loTable, (string.IsNullOrEmpty(tcFileName) ? "OdinMargin_" + getFileName() : System.IO.Path.GetFileName(tcFileName)) + ".txt");
        }
    }
}
