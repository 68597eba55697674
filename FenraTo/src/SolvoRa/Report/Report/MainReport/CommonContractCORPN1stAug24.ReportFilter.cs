/*
 * Sets layout and visibility at print time for a DevExpress report. ReportFilterDesing uses the
 * report-filter parameter and the selectContract value to switch labels and tables on or off, and
 * it moves the title and info blocks when a filter is shown. BeforePrint handlers read the current
 * data row through GetCurrentColumnValue. They cancel rows or bands, set the showCounteragent and
 * marketingPrg fields, and, for each contract, filter _rptSource into the data sources of two
 * subreports. InitReportValues hides GroupFooter1, and ReportFooter1_BeforePrint can show it
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System.Linq;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Sets three mutually exclusive labels and the tblInfo2/tableCounteragent pair.
        /// tableCounteragent shows only for the contract-product selection, and tblInfo2 shows in
        /// every other case. Example: filter parameter 1 with the oil selection shows
        /// lbl_ConractLine and tblInfo2 and hides the rest.
        /// </summary>
        private void ReportFilterDesing()
        {
            // The value is converted to Int64, so only 1 enables the filter branch. Any other
            // number, including 0, falls to the else branch, where all three labels stay hidden.
            if (Convert.ToInt64(Parameters[IParameter._isReportFilter].Value) == 1)
            {
                if (selectContract == IntValue.c_ContractProductSelect)
                {
                    lblReportFilter.Visible = true;
                    lbl_Conract.Visible = false;
                    lbl_ConractLine.Visible = false;
                    tblInfo2.Visible = false;
                    tableCounteragent.Visible = true;

                    // Only this branch moves controls. Title, report info and tblInfo are aligned
                    // at x 20, and tblInfo is resized. The other branches leave positions
                    // untouched here.
                    TableTitle.LocationFloat = new DevExpress.Utils.PointFloat(20F, 3F);
                    ReportInfo.LocationFloat = new DevExpress.Utils.PointFloat(20F, 63.85434F);
                    tblInfo.LocationFloat = new DevExpress.Utils.PointFloat(20F, 81.58353F);
                    tblInfo.SizeF = new SizeF(114F, 55.33208F);
                }
                else if (selectContract == IntValue.c_OilSelect || selectContract == IntValue.c_DrevProductSelect)
                {
                    lbl_ConractLine.Visible = true;
                    lbl_Conract.Visible = false;
                    lblReportFilter.Visible = false;

                    tblInfo2.Visible = true;
                    tableCounteragent.Visible = false;
                }
                else
                {
                    lbl_Conract.Visible = true;
                    lblReportFilter.Visible = false;
                    lbl_ConractLine.Visible = false;
                    
                    tblInfo2.Visible = true;
                    tableCounteragent.Visible = false;
                }
            }
            else
            {
                if (selectContract == IntValue.c_ContractProductSelect)
                {
                    lblReportFilter.Visible = false;
                    lbl_Conract.Visible = false;
                    lbl_ConractLine.Visible = false;

                    tblInfo2.Visible = false ;
                    tableCounteragent.Visible = true;
                }
                else
                {
                    lblReportFilter.Visible = false;
                    lbl_Conract.Visible = false;
                    lbl_ConractLine.Visible = false;
                    
                    tblInfo2.Visible = true;
                    tableCounteragent.Visible = false;
                }
            }
        }

        /// <summary>
        /// The row prints only when selectContract is one of these two values and the current
        /// ReportFilter column equals 1. In every other case printing of the row is cancelled.
        /// </summary>
        private void TableCounteragent_BeforePrint(object sender, CancelEventArgs e)
        {
            if (selectContract == IntValue.c_net
                || selectContract == IntValue.c_DrevProductSelect)
            {
                if (Convert.ToDouble(GetCurrentColumnValue(IParameter.ReportFilter)) == 1)
                {
                    // If the third cell is blank, the first two are cleared too, so the row shows
                    // no captions without a value.
                    if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[2].Text))
                    {
                        ((XRTableRow)sender).Cells[0].Text = "";
                        ((XRTableRow)sender).Cells[1].Text = "";
                    }
                }
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// This method only ever switches the two bands on and never hides them again, so one row
        /// with a sign of 1 is enough to make a band visible.
        /// </summary>
        private void ReportFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue(IParameter.KgSHiftSigna)) == 1)
                this.ReportFooter1.Visible = true;
            if (Convert.ToDouble(GetCurrentColumnValue(IParameter.GroupFooterSign)) == 1)
                this.GroupFooter1.Visible = true;

            // Cancelling suppresses the footer for the current row when both matches hold. The
            // Visible flags set above remain on the controls.
            if (reportTypeNum == StringValue._1_agust
                && Convert.ToString(GetCurrentColumnValue(ColumnName.ProductTypeName)) == StringValue.c_NeftTypeName)
                e.Cancel = true;
        }

        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Builds two de-duplicated lists from _rptSource for the current contract row and hands
        /// each list to a subreport. A subreport whose list is empty is hidden.
        /// </summary>
        private void CommonContract_BeforePrint(object sender, CancelEventArgs e)
        {
            // Dates are compared as strings on both sides, so a match depends on both values
            // converting to the same text format.
            var contractDate = Convert.ToString(GetCurrentColumnValue(ColumnName.ContractDate));
            var contractNumber = Convert.ToString(GetCurrentColumnValue(ColumnName.ContractNumber));
            // Both subreports are filled only when the contract-line parameter matches. Otherwise
            // this handler leaves them unchanged.
            if (Convert.ToString(Parameters[IParameter.IsContractline].Value) == StringValue._1_agust)
            {
                var calc = new List<CpmmonContractEntity>();
                // With the date flag set, rows must match both number and date; otherwise every
                // date under the number is included. GroupBy then First keeps one row per product
                // type name, so three rows of two product types become two rows.
                if (Convert.ToString(Parameters[IParameter.IsContractDate].Value) == StringValue._1_agust)
                    calc = _rptSource.
                        Select(x => x).
                        Where(x => x.ContractNumber == contractNumber && Convert.ToString(x.ContractDate) == contractDate).
                        GroupBy(n => (ProductTypeName: n.ProductTypeName, ContractNumber: n.ContractNumber)).
                        Select(x => x.First()).
                        ToList();
                else
                    calc = _rptSource.
                        Select(x => x).
                        Where(x => x.ContractNumber == contractNumber).
                        GroupBy(n => (ProductTypeName: n.ProductTypeName, ContractNumber: n.ContractNumber)).
                        Select(x => x.First()).
                        ToList();

                if (calc != null && calc.Count > 0)
                {
                    subdrv.Visible = true;
                    // A new subreport instance is created on each run. The bindings, with a null
                    // data source, feed the subreport's ContractNumber and ContractDate parameters
                    // from the parent's fields of the same names.
                    subdrv.ReportSource = new ContractEquitySummary("", "");

                    subdrv.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("ContractNumber", null, "ContractNumber"));
                    subdrv.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("ContractDate", null, "ContractDate"));
                    // The subreport reads the filtered list built above instead of running its own
                    // query.
                    subdrv.ReportSource.DataSource = calc;
                }
                else
                {
                    subdrv.Visible = false;
                }

                // The second list groups on a five-part tuple that includes Quantity, so rows that
                // differ only in quantity stay as separate entries.
                var cnsg = new List<CpmmonContractEntity>();
                if (Convert.ToString(Parameters[IParameter.IsContractDate].Value) == StringValue._1_agust)
                    cnsg = _rptSource.
                        Select(x => x).
                        Where(x => x.ContractNumber == contractNumber && Convert.ToString(x.ContractDate) == contractDate).
                        GroupBy(n => (ProductType: n.DRevGroupForDrev, ProductTypeName: n.DRevGroupForDrevName, Quantity: n.Quantity, DirectionGroup: n.DRevTransportGroup, DRevTransportGroupOrder: n.DRevTransportGroupOrder)).
                        Select(x => x.First()).
                        ToList();
                else
                    cnsg = _rptSource.
                        Select(x => x).
                        Where(x => x.ContractNumber == contractNumber).
                        GroupBy(n => (ProductType: n.DRevGroupForDrev, ProductTypeName: n.DRevGroupForDrevName, Quantity: n.Quantity, DirectionGroup: n.DRevTransportGroup, DRevTransportGroupOrder: n.DRevTransportGroupOrder)).
                        Select(x => x.First()).
                        ToList();

                if (cnsg != null && cnsg.Count > 0)
                {
                    subcsnm.Visible = true;
                    var productType = "";
                    var isCondensate = "";
                    string productSign;
                    // The parameter is upper-cased before the comparison, so any casing of the
                    // condensate value selects it. Every other value maps to the oil sign.
                    if (Convert.ToString(Parameters[IParameter.ProductTypeSign].Value).ToUpper() == IParameter.IsCondensate)
                    {
                        productSign = IParameter.IsCondensate;
                    }
                    else
                    {
                        productSign = IParameter.IsOil;
                    }
                    // The first two constructor arguments are always the empty locals declared
                    // above; only productSign varies.
                    subcsnm.ReportSource = new ContractDrevSummary(productType, isCondensate, productSign);

                    subcsnm.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("ContractNumber", null, "ContractNumber"));
                    subcsnm.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("ContractDate", null, "ContractDate"));
                    subcsnm.ReportSource.DataSource = cnsg;
                }
                else
                {
                    subcsnm.Visible = false;
                }
            }
        }

        private void ShowCounteragent_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue(IParameter.ShowCounteragent)) == 1)
                showCounteragent = 1;
            else
                showCounteragent = 0;
        }

        /// <summary>
        /// Reads the same KgSHiftSigna column as ReportFooter1_BeforePrint, so marketingPrg and the
        /// footer's visibility follow one flag.
        /// </summary>
        private void MarketingPrg_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToDouble(GetCurrentColumnValue(IParameter.KgSHiftSigna)) == 1)
                marketingPrg = 1;
            else
                marketingPrg = 0;
        }

        /// <summary>
        /// Hides GroupFooter1 at the start. Within this class part, only ReportFooter1_BeforePrint
        /// shows it again.
        /// </summary>
        private void InitReportValues(object sender, EventArgs e)
        {
            GroupFooter1.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container before the base report. components can be
        /// null when the designer created none.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
