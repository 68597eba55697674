/*
 * Builds the rows for a transfer-amount chart and sets up that chart. The dt1 property pulls
 * settlement transfer records from a search index and sums paid and received amounts per stock and
 * Subtrans. It tags each stock as IPO or not and as TSEC or OTC, then keeps the ten largest rows
 * plus merged "其他" totals. InitChart sets the chart options, reads dt1 once, adds fixed notes,
 * regroups the rows by SUBJECT and passes them to DataSet. dt1 has no cache, so every read repeats
 * the search and both queries.
 */
namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using BLL;
    using Model;

    public partial class ActualTransferRPT : ReportBase
    {
        /// <summary>
        /// InitChart reads the result columns Subtrans, pay, rec, IPTYPE, SUBJECT and XAXIS by
        /// name.
        /// </summary>
        private DataTable dt1
        {
            get
            {
                // Each search row is mapped into a typed record, and the list is sorted by
                // Subtrans descending, so later groups meet the latest Subtrans first.
                var obj = new dp_ss(null).SearchElasticSearch<GetInterSettlementTransfer>(ESMaster, (System.Data.DataRow a) =>
                {
                    return new GetInterSettlementTransfer
                    {
                        Transaction = bllBase.String(a[nameof(GetInterSettlementTransfer.Transaction)], true),
                        Subtrans = bllBase.String(a[nameof(GetInterSettlementTransfer.Subtrans)], true),
                        Givqty = bllBase.Int32(a[nameof(GetInterSettlementTransfer.Givqty)]),
                        Egroup = bllBase.String(a[nameof(GetInterSettlementTransfer.Egroup)], true),
                        Vallan = bllBase.Int32(a[nameof(GetInterSettlementTransfer.Vallan)]),
                        Givdepository = bllBase.String(a[nameof(GetInterSettlementTransfer.Givdepository)], true),
                        InterSerial = bllBase.Int64(a[nameof(GetInterSettlementTransfer.InterSerial)]),
                        Trfegroup = bllBase.String(a[nameof(GetInterSettlementTransfer.Trfegroup)], true),
                        Trfvallan = bllBase.String(a[nameof(GetInterSettlementTransfer.Trfvallan)], true),
                        Isincode = bllBase.String(a[nameof(GetInterSettlementTransfer.Isincode)], true),// ISIN CODE
                        Compcode = bllBase.String(a[nameof(GetInterSettlementTransfer.Compcode)], true),// 公司代碼
                        Shortscrip = bllBase.String(a[nameof(GetInterSettlementTransfer.Shortscrip)], true),//股票簡稱
                        Exchcode = bllBase.String(a[nameof(GetInterSettlementTransfer.Exchcode)], true),//市場
                    };
                }).OrderByDescending(x => x.Subtrans).ToList();
                // The Trfegroup key uses the reversed string, but the rec filter below compares
                // the unreversed field with "A7". For an ISIN ending in "D", both sums are divided
                // by 10 in integer arithmetic, so a sum of 125 becomes 12.
                var vs = obj.GroupBy(x => new
                {
                    x.Isincode,
                    x.Compcode,
                    x.Shortscrip,
                    x.Exchcode,
                    x.Subtrans,
                    x.Trfvallan,
                    x.Egroup,
                    Trfegroup = string.Join("", x.Trfegroup.Reverse()),
                    isDR = x.Isincode.EndsWith("D"),
                }).Select(x => new
                {
                    x.Key.Subtrans,
                    x.Key.Isincode,
                    x.Key.Compcode,
                    x.Key.Shortscrip,
                    x.Key.Exchcode,
                    x.Key.isDR,
                    pay = x.Where(t => t.Egroup == "A7").Sum(a => a.Vallan) / (x.Key.isDR ? 10 : 1),
                    rec = x.Where(t => t.Trfegroup == "A7").Sum(a => a.Vallan) / (x.Key.isDR ? 10 : 1),
                }).ToList();
                // Spaces are stripped from each ISIN so it can be matched against codes from the
                // search data.
                var dt = this.SelectDataTable("select REPLACE( RTRIM( LTRIM( ISIN_CODE ) ), ' ', '' ) isin_code, COMPANY_ID COMPCODE, STOCK_SHORT_NAME, EXCHANGE_CODE from csc_tw_company_financial where feed_date = '2024-03-13' and fin_year = 2023 and fin_period = '' group by ISIN_CODE,COMPANY_ID,STOCK_SHORT_NAME,EXCHANGE_CODE union all select REPLACE( RTRIM( LTRIM( ISIN_CODE ) ), ' ', '' ) isin_code, COMPANY_ID COMPCODE, STOCK_SHORT_NAME, EXCHANGE_CODE main_mkt from csc_tw_company_financial where feed_date = '2023-03-15' and fin_year = 2022 and fin_period = '' group by ISIN_CODE,COMPANY_ID,STOCK_SHORT_NAME,EXCHANGE_CODE");

                // Both the ISIN and the DR ISIN of each IPO record go into one column, so either
                // code marks a stock as IPO.
                var dtin = this.SelectDataTable("select REPLACE( RTRIM( LTRIM( isin_code) ), ' ', '' ) isin_code , COMPCODE from IPOINFO union all select REPLACE( RTRIM( LTRIM( DR_ISIN_CODE) ), ' ', '' ) isin_code ,COMPCODE from IPOINFO");
                var vs2 = dtin.QueryColumns<string>("isin_code");
                var vs3 = dt.QueryColumns<string>("isin_code");
                // vs4 holds the aggregated rows whose trimmed ISIN is not in the company list; it
                // keeps the order of vs, which follows first appearance rather than size.
                var vs4 = vs.Where(x => !vs3.Contains(x.Isincode.Trim())).ToList();
                // Rows are grouped per transaction day and stock. IPTYPE, SUBJECT and XAXIS come
                // from the first row of each group, which all share one stock.
                var vs1 = vs.OrderBy(x => x.Subtrans).GroupBy(x => new
                {
                    x.Subtrans,
                    x.Isincode,
                    x.Exchcode,
                    x.Shortscrip,
                }).Select(x => new
                {
                    x.Key.Subtrans,
                    pay = x.Sum(t => t.pay),
                    rec = x.Sum(t => t.rec),
                    IPTYPE = (vs2.Contains(x.FirstOrDefault().Isincode)) ? "IPO" : "",
                    SUBJECT = (string.IsNullOrWhiteSpace(x.FirstOrDefault().Exchcode) ? "臺灣證交所" : (x.FirstOrDefault().Exchcode == "1" ? "臺灣證交所" : "證券櫃檯買賣中心")) + "- " + x.FirstOrDefault().Shortscrip,
                    XAXIS = (string.IsNullOrWhiteSpace(x.FirstOrDefault().Exchcode) ? "TSEC" : (x.FirstOrDefault().Exchcode == "1" ? "TSEC" : "OTC")),
                })
    .OrderByDescending(s => s.pay + s.rec).ToList();
                // With fewer than ten rows, ve holds all of them and the "其他" branch below is
                // empty.
                var ve = vs1.Skip(0).Take(10);
                // Rows after the first ten collapse into one "其他" row per IPTYPE and XAXIS pair,
                // with a null Subtrans; vs4 is then split the same way. All four projections share
                // one anonymous type, so Union drops rows that are equal in all six properties.
                return ve.Union(vs1.Skip(ve.Count()).Take(10000).GroupBy(x => new
                {
                    x.IPTYPE,
                    x.XAXIS
                }).Select(C => new
                {
                    Subtrans = default(string),
                    pay = C.Sum(x => x.pay),
                    rec = C.Sum(x => x.rec),
                    C.Key.IPTYPE,
                    SUBJECT = "其他",
                    C.Key.XAXIS,
                })).Union(vs4.Skip(0).Take(10).Select(x => new
                {
                    x.Subtrans,
                    x.pay,
                    x.rec,
                    IPTYPE = (vs2.Contains(x.Isincode)) ? "IPO" : "",
                    SUBJECT = (string.IsNullOrWhiteSpace(x.Exchcode) ? "臺灣證交所" : (x.Exchcode == "1" ? "臺灣證交所" : "證券櫃檯買賣中心")) + "- " + x.Shortscrip,
                    XAXIS = (string.IsNullOrWhiteSpace(x.Exchcode) ? "TSEC" : (x.Exchcode == "1" ? "TSEC" : "OTC")),
                })).Union(vs4.Skip(10).Take(10000).GroupBy(x => new
                {
                    IPTYPE = (vs2.Contains(x.Isincode)) ? "IPO" : "",
                    XAXIS = (string.IsNullOrWhiteSpace(x.Exchcode) ? "TSEC" : (x.Exchcode == "1" ? "TSEC" : "OTC")),
                }).Select(C => new
                {
                    Subtrans = default(string),
                    pay = C.Sum(x => x.pay),
                    rec = C.Sum(x => x.rec),
                    C.Key.IPTYPE,
                    SUBJECT = "其他",
                    C.Key.XAXIS,
                })).ToDataTable();
            }
        }

        private void InitChart(bool excludeIPO)
        {
            // The validator returns true only for a blank IPTYPE, which dt1 gives to non-IPO
            // stocks.
            if (excludeIPO)
            {
                this.ChartStyle.FilterValidator = (string IPTYPE) => string.IsNullOrWhiteSpace(IPTYPE);
                this.ChartStyle.MaxCategory = 10;
            }
            // These names match the properties of the projection below that carry the pay and rec
            // sums.
            this.ChartStyle.Series.AddRange(new[] {
                "收付面額",
                "收進面額",
            });

            var pool = this.dt1.ToTable("pool");

            ChartStyle.AppendNote("以上資料由證券集保交割系統產生。");
            ChartStyle.AppendNote("以交易平台扣收之面額為主，包含：");
            ChartStyle.AppendNote("1、實體保管庫互轉劃撥間之轉入面額及轉出面額資料。");
            ChartStyle.AppendNote("2、已除籍之保管庫與終止保管庫間之轉入面額及轉出面額資料。");
            ChartStyle.AppendNote("不包含實體庫獨自劃撥轉出及轉入，申購上市公司股票發行事務處理及上櫃公司承銷契約規定，合於規定並經發行公司要求提供證明文件者；原股東參加現金增資認股所試算之抵扣金額(該交易以價金抵繳處理，集保不進行出入庫作業及計算收發存量)；國際證券事業免集中保管帳戶接受投資人之撤銷、退款證明所進行之劃撥交易；及系統內單筆交易面額未滿一股者。");

            // Grouping by SUBJECT alone merges one stock across days, and merges all "其他" rows
            // whatever their IPTYPE or XAXIS. For example, "其他" rows with TSEC pay 5 and OTC pay 3
            // give one row with pay 8, whose XAXIS comes from the first row.
            var Data = from row in pool.AsEnumerable()
                       let subtrans = row.Field<string>("SUBJECT")
                       group row by new
                       {
                           subtrans
                       }
                           into x
                       let pay = x.Sum(r => bllBase.Int64(r["pay"]))
                       let rec = x.Sum(r => bllBase.Int64(r["rec"]))
                       orderby pay + rec descending
                       select new
                       {
                           // This comes from the group's first row and is null for "其他" rows.
                           交易日 = x.FirstOrDefault().Field<string>("Subtrans"),
                           收付面額 = pay,
                           收進面額 = rec,
                           XAXIS = x.FirstOrDefault().Field<string>("XAXIS"),
                           IPTYPE = x.FirstOrDefault().Field<string>("IPTYPE"),
                           SUBJECT = x.FirstOrDefault().Field<string>("SUBJECT")
                       };

            this.标题分类 = "XAXIS,SUBJECT";
            this.DataSet(Data).First();
        }
    }
}
