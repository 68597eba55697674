/*
 * Event handlers for a DevExpress report that hide rows, blank cells and fill subreports based on
 * the data being printed. The row handlers cast sender to an XRTableRow and read cells by
 * position, so reordering the table's cells changes which column each test looks at. Amount text
 * in xrAmount is reformatted to two decimals, directly or through Double2Dig. Another handler
 * feeds two subreports from the lstInfo list. Each handler with a body catches every exception and
 * appends its message to logDev.txt in the application base directory, so a failure is only logged
 * and the row keeps whatever state it had.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport {
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using System.IO;
    using Model.MainReport;
    using System.Linq;
    
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport {
        private void c0643c0b6a93dd6cc5ca2afa15ee89ada(object sender, System.ComponentModel.CancelEventArgs args) {
            try
            {
                if ((!string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRControl)(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13])).Text) && (Convert.ToDouble(((DevExpress.XtraReports.UI.XRControl)(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[13])).Text) == 0)))
                {
                    args.Cancel = true;
                }
            }
            catch(Exception e)
            {
                // The path is the base directory with "logDev.txt" appended directly, and the
                // exception message is appended after the fixed prefix.
                File.AppendAllText($"{$@"{AppDomain.CurrentDomain.BaseDirectory}logDev.txt"}", "lỗi sp Rpt_NPP_BaoCaoThuLaoNhap" + e.Message);
            }
        }
        
        /// <summary>
        /// When cell 5 is blank, cells 3 and 4 are emptied, so those two values are not shown on
        /// their own. The event is never cancelled here.
        /// </summary>
        private void c22a86e4eb24556cde3f7db8778b4a4f7(object sender, System.ComponentModel.CancelEventArgs args) {
            try
            {
                if ((string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRControl)(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[5])).Text) == true))
                {
                    ((DevExpress.XtraReports.UI.XRControl)(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[3])).Text = "";
                    ((DevExpress.XtraReports.UI.XRControl)(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[4])).Text = "";
                }
            }
            catch(Exception e)
            {
                File.AppendAllText($"{$@"{AppDomain.CurrentDomain.BaseDirectory}logDev.txt"}", "lỗi sp Rpt_NPP_BaoCaoThuLaoNhap" + e.Message);
            }
        }
        
        /// <summary>
        /// Empty handler: args.Cancel keeps its incoming value and no cell is changed. The same
        /// holds for every empty handler below.
        /// </summary>
        private void ceb1ac0c309aa51afa1c56608737298cf(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void ccf61f6a7f69275f096583d8c61b2a95c(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void caf391104750cc89150484a1469f3dd44(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void cdf8eeec1f25c2ba3d988567c118cfc97(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void c2cd3a664203a4d621bb5efbc70641132(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void cb9e03c2f7b090cc27f3895f378305f8b(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void c62234ddea148a0bf145d028cb5ba65d4(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void ccb9c130d3211abece18b569046d126ed(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void ccae9bea3ba5f889f9252ac5311a84c84(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void cbc7cf14820789f5f08191be0d80e9c68(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void c83bf51d2935a6c4ad971107a385d30aa(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        /// <summary>
        /// Cancels the event for any row whose first cell is null, empty or whitespace.
        /// </summary>
        private void c2df03e2c59e6e9b735a20b2da42dc498(object sender, System.ComponentModel.CancelEventArgs args) {
            try
            {
                if ((string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRControl)(((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[0])).Text) == true))
                {
                    args.Cancel = true;
                }
            }
            catch(Exception e)
            {
                File.AppendAllText($"{$@"{AppDomain.CurrentDomain.BaseDirectory}logDev.txt"}", "lỗi sp Rpt_NPP_BaoCaoThuLaoNhap" + e.Message);
            }
        }
        
        /// <summary>
        /// Parses ColumnValue with the current culture, formats it with N2 and parses it back, so
        /// the result has two decimals and no group separators. With '.' as the decimal separator,
        /// "1234.5" becomes "1,234.50", which parses back to 1234.5 and returns "1234.50". The
        /// input "7" becomes "7.00" and is cut after ".00", giving "7.00". Unparseable input is
        /// logged and yields "".
        /// </summary>
        public static string Double2Dig(string ColumnValue) {
            try
            {
                string tuyThangTmp = string.Format("{0:N2}", Convert.ToDouble(ColumnValue)).ToString().Replace(".000", "");
                // Cutting after the last ".00" keeps the digits up to that point. If the N2 text
                // has no ".00", the whole text is parsed.
                return string.Format("{0:0.00}", Convert.ToDouble(tuyThangTmp.LastIndexOf(".00") < 0 ? tuyThangTmp : tuyThangTmp.Substring(0, (tuyThangTmp.LastIndexOf(".00") + 3))));
            }
            catch(Exception e)
            {
                File.AppendAllText($"{$@"{AppDomain.CurrentDomain.BaseDirectory}logDev.txt"}", "lỗi sp Rpt_NPP_BaoCaoThuLaoNhap" + e.Message);
                // Callers receive an empty string rather than an exception, so the control this
                // result is written to ends up blank.
                return "";
            }
        }
        
        /// <summary>
        /// Reformats xrAmount's own current text, so the text must already be numeric in the
        /// current culture when this runs. A blank Number_VAT column sends the text through
        /// Double2Dig. Otherwise it is formatted straight to 0.00. A non-numeric amount throws in
        /// the else branch, is logged, and leaves xrAmount unchanged.
        /// </summary>
        private void c131d17bc987113d6caa0dedf055e7c44(object sender, System.ComponentModel.CancelEventArgs args) {
            try
            {
                if ((string.IsNullOrWhiteSpace(GetCurrentColumnValue("Number_VAT").ToString()) == true))
                {
                    ((DevExpress.XtraReports.UI.XRControl)(xrAmount)).Text = Double2Dig(((DevExpress.XtraReports.UI.XRControl)(xrAmount)).Text);
                }
                else
                {
                    ((DevExpress.XtraReports.UI.XRControl)(xrAmount)).Text = string.Format("{0:0.00}", Convert.ToDouble(((DevExpress.XtraReports.UI.XRControl)(xrAmount)).Text));
                }
            }
            catch(Exception e)
            {
                File.AppendAllText($"{$@"{AppDomain.CurrentDomain.BaseDirectory}logDev.txt"}", "lỗi sp Rpt_NPP_BaoCaoThuLaoNhap" + e.Message);
            }
        }
        
        /// <summary>
        /// Builds the data for two subreports from the lstInfo field and binds p_SP_Name and
        /// p_Contract_ID on each.
        /// </summary>
        private void c5eecd0b44dd97bd53604e798142705a7(object sender, System.ComponentModel.CancelEventArgs args) {
            try
            {
                string ptTonKho = Convert.ToString(GetCurrentColumnValue("Contract_ID"));
                List<CpmmonContractEntity> groupedBySpNamePecentValue;
                // Keeps the first entry for each distinct SP_Name and PecentValue pair within the
                // current contract. For example, rows (A, 5), (A, 5) and (B, 5) reduce to two
                // rows.
                groupedBySpNamePecentValue = lstInfo.Select(c => c).Where<CpmmonContractEntity>(w => (w.Contract_ID == ptTonKho)).GroupBy(g => new { g.SP_Name, g.PecentValue }).Select(s => s.First()).ToList();
                // ToList never returns null, so only the Count test decides whether the equity
                // subreport gets a source. With no matching rows, its ReportSource is left as it
                // was.
                if (groupedBySpNamePecentValue != null&&groupedBySpNamePecentValue.Count>0)
                {
                    this.xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "");
                    // Bindings are added each time the handler runs, onto the same subreport's
                    // ParameterBindings collection.
                    this.xrEquitySummarySubreport.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("p_SP_Name", null, "NPP_Order.SP_Name"));
                    this.xrEquitySummarySubreport.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("p_Contract_ID", null, "Contract_ID"));
                    this.xrEquitySummarySubreport.ReportSource.DataSource = groupedBySpNamePecentValue;
                }
                List<CpmmonContractEntity> groupedByTotalRow;
               // This list is filtered only on LogicValid equal to 1, not on the current
               // Contract_ID. It keeps one entry per distinct combination of the five grouped
               // fields.
               groupedByTotalRow = lstInfo.Select(c => c).Where<CpmmonContractEntity>(w=>w.LogicValid==1).GroupBy(g => new { g.Spl_Name, g.Drev_Name, g.CDIV_VALUE, g.Number_VAT, g.TotalRow }).Select(s => s.First()).ToList();
                if (groupedByTotalRow != null && groupedByTotalRow.Count > 0)
                {
                    // A fresh ContractDrevSummary is created on each call and receives the grouped
                    // rows as its DataSource after its bindings are added.
                    this.xrDrevSummarySubreport.ReportSource = new ContractDrevSummary("", "", "");
                    this.xrDrevSummarySubreport.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("p_SP_Name", null, "NPP_Order.SP_Name"));
                    this.xrDrevSummarySubreport.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("p_Contract_ID", null, "Contract_ID"));
                    this.xrDrevSummarySubreport.ReportSource.DataSource = groupedByTotalRow;
                }
            }
            catch (Exception ev)
            {
                // An exception anywhere above, including in lstInfo or the subreport setup, stops
                // the remaining steps. Whatever was already assigned stays in place.
                File.AppendAllText($"{$@"{AppDomain.CurrentDomain.BaseDirectory}logDev.txt"}", "lỗi sp Rpt_NPP_BaoCaoThuLaoNhap" + ev.Message);
            }
        }
        
        /// <summary>
        /// Empty, like the other parameterless bodies: the event passes through unchanged.
        /// </summary>
        private void cba05c5e10e63f9f5efeb93da3c4c9686(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void c24576ae8f94fa6583ae5e151dbf2d943(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        private void cad57e08a7961a25ef14054698b5e9705(object sender, System.ComponentModel.CancelEventArgs args) {
        }
    }
}

#pragma warning restore 1591
