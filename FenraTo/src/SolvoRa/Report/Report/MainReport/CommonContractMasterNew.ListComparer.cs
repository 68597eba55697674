/*
 * Nests helper types in the report class: a record of client details with a start and end index,
 * an equality comparer that matches contract entities by Exchange alone, and a delegate type that
 * takes a report status.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using SolvoRa.Report.ReportService;
using Model.MainReport;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Web;
using System.Web.Hosting;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractMasterNew : DevExpress.XtraReports.UI.XtraReport
    {
        private class RecordIndexInfo
        {
            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }

            /// <summary>
            /// True when the range covers a single position, e.g. StartIndex 4 and EndIndex 4.
            /// </summary>
            public bool IsLast => StartIndex == EndIndex;
        }


        public class ListComparer : IEqualityComparer<CpmmonContractEntity>
        {
            public ListComparer() { }

            public bool Equals(CpmmonContractEntity obj1, CpmmonContractEntity obj2)
            {
                // Only Exchange is compared, so entities that differ in every other field still
                // count as equal.
                if (obj1.Exchange == obj2.Exchange) { return true; }
                else { return false; }
            }

            public int GetHashCode(CpmmonContractEntity obj1)
            {
                // Hashing Exchange alone keeps this consistent with Equals, so entities it treats
                // as equal get the same hash.
                return obj1.Exchange.GetHashCode();
            }
        }


        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);



    }
}
