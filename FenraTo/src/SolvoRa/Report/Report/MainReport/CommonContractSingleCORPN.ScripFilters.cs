/*
 * Predicates match contract rows against the report's current trading code and a flag, alongside a
 * holder for client details with an index range.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using A;
using DevExpress.XtraPrinting;
using Model.MainReport;
using System;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : XtraReport
    {
        private bool CheckGroupingScrip(CpmmonContractEntity row)
        {
            // Both conditions must hold, so a NEXCHANGESCRIP of 0 or 2 excludes the row even when
            // the code matches.
            return row.TradingCode == Convert.ToString(GetCurrentColumnValue(H.H4338957A.H8AC330174F9CE1)) && row.NEXCHANGESCRIP == 1;
        }

        private bool CheckGroupingNDPS(CpmmonContractEntity row)
        {
            return row.TradingCode == Convert.ToString(GetCurrentColumnValue(H.H4338957A.H8AC330174F9CE1)) && row.NDPSCRIP == 1;
        }
        private class Address {
            public string ClientName { get; set; }
		    public string ClientAddress { get; set; }

            public string Code { get; set; }

            public int StartIndex { get; set; }
            public int EndIndex { get; set; }
            public bool IsBothTheSame
            {
                get
                {
                    // Equal indexes, such as 3 and 3, give true.
                    return StartIndex == EndIndex;
                }
            }
             
        }
    }
}
