using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Span interest letters (MyService.SpanInterestPdf): of the clients of the XML list the run wrote (column CCLIENTCODE), those who
    /// take their documents digitally (ldfibs.cdigital 'Y'): code, name and mail address, for the DAT file of the mailer.</summary>
    public partial class bllSpanInterestCalculation : bllBase
    {
        public bllSpanInterestCalculation(modUser toUser) : base(toUser) { }

        public DataTable SpanInterestdigitalclifilter(string tcXmlFile)
        {
            DataSet loList = new DataSet();
            loList.ReadXml(tcXmlFile);
            string[] laCodes = loList.Tables.Count == 0 || !loList.Tables[0].Columns.Contains("CCLIENTCODE") ? new string[0]
                : loList.Tables[0].Rows.Cast<DataRow>().Select(r => String(r["CCLIENTCODE"])).Distinct().ToArray();
            DataTable loTable = getDataTable("SELECT oowncode AS CCLIENTCODE, fibsacct AS CCLIENTNAME, emailid AS CEMAILID FROM ldfibs WHERE firmnumber = :firm AND cdigital = 'Y'"
                + " ORDER BY oowncode", ":firm", moUser.FirmNumber);
            foreach (DataRow loRow in loTable.Select().Where(r => !laCodes.Contains(String(r["CCLIENTCODE"])))) loTable.Rows.Remove(loRow);
            return loTable;
        }
    }
}
