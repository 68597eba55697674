/*
 * Keeps only rows with a LegCount of exactly 1 whose trimmed FirstNum equals the report's current
 * FirstNum value.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using BLL;
using System.Web;
using BLL;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class ProLossTransSegmentRpt : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Both sides are trimmed, so padded values such as "A12 " and "A12" still match.
        /// </summary>
        private bool filterLegCount(DataRow row) => row.Field<decimal>("LegCount") == 1 && row.Field<string>("FirstNum").Trim() == Convert.ToString(GetCurrentColumnValue("FirstNum")).Trim();
    }
}
