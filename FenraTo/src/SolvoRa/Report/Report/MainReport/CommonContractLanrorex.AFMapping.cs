/*
 * Adds to the partial report class a filter that matches a contract against the report's current
 * data row, a delegate type that receives a ReportStatusByre, and a private record of client
 * details with an index range.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AldeRia;
using System.Data.OleDb;
using BLL;
using static Model.MainReport.CpmmonContractEntity;
using SolvoRa.Report.ReportService;
using System.IO.Compression;

#pragma warning disable CS0675

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorex : XtraReport
    {


        /// <summary>
        /// True only when the contract's TradingCode equals the current row's TradingCode column,
        /// converted to a string, and NEXCHANGESCRIP is 1.
        /// </summary>
        private bool AFMapping(Model.MainReport.CpmmonContractEntity contract) { return (contract.TradingCode == Convert.ToString(GetCurrentColumnValue("TradingCode")) && contract.NEXCHANGESCRIP == 1); }
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
        private class DocumentAttributes
        {

            public string ClientName { get; set; }
            public string ClientAddress { get; set; }
            public string Code { get; set; }
            public int StartIndex { get; set; }
            public int EndIndex { get; set; }

            /// <summary>
            /// True when the range covers one position; for example, StartIndex 5 and EndIndex 5
            /// give true.
            /// </summary>
            public bool IsSingle
            {
                get
                {
                    return StartIndex == EndIndex;
                }
            }

        }
    }
}
