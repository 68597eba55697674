/*
 * Builds a multi-section client portfolio report at print time: the BeforePrint handler loads a
 * DataSet from the XML source named by the XMLReport parameter, renames its tables by position to
 * names from clsConstant, and binds each named table that has rows to a detail band or subreport,
 * making that section visible. The GroupByCP parameter decides whether the var, bill-charge and
 * open-trade sections and the four trailing tables are shown. GetCurrentData and
 * GetNonPerformingData turn the ELM and bill-age tables into lists that feed the two charts. A
 * separate handler colours one cell of each row in the top-five band from a column value.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Linq;
using Dto = Model;
using ExtensionMethods;
using System.Drawing;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class CashDerFinPortfolioRpt : ReportBase
    {
        DataSet ds = new DataSet();
        DataSet dsnew = new DataSet();

        //declration of List<Dto> and assignment

        List<Dto.CashDerFinPortfolioSC> lstCurrentMargin = new List<Dto.CashDerFinPortfolioSC>();
        List<Dto.CashDerFinPortfolioSC> lstNonPerformingMargin = new List<Dto.CashDerFinPortfolioSC>();

        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CashDerFinPortfolioRpt()
        {
            InitializeComponent();
        }

        //---------------------------------
        //set list for currentmargin and Non performmargin
        //--------------------------------
        List<Dto.CashDerFinPortfolioSC> GetCurrentData(DataTable dataTable)
        {
            // Stays null when no table is passed, so callers check for null as well as for an
            // empty list.
            List<Dto.CashDerFinPortfolioSC> lst = null;
            try
            {
                if (dataTable != null)
                {
                    // Rows with DBNull in CurBalance or Days are dropped before conversion; e.g. a
                    // row with CurBalance 1500.25 and Days 30 becomes one item, while a row with
                    // an empty Days yields none.
                    lst = (from DataRow row in (dataTable.Rows)
                           where row["CurBalance"] != DBNull.Value && row["Days"] != DBNull.Value
                           select new Dto.CashDerFinPortfolioSC
                           {
                               CurBalance = Convert.ToDecimal(row["CurBalance"]),
                               Days = Convert.ToInt32(row["Days"])
                           }).ToList();

                }
            }
            finally
            {
            }
            return lst;
        }
        List<Dto.CashDerFinPortfolioSC> GetNonPerformingData(DataTable dataTable)
        {
            List<Dto.CashDerFinPortfolioSC> lst = null;
            try
            {
                if (dataTable != null)
                {
                    // Unlike GetCurrentData, no rows are filtered here; every row maps to one item
                    // carrying NPAAmount and Days.
                    lst = (from DataRow row in (dataTable.Rows)
                           select new Dto.CashDerFinPortfolioSC
                           {
                               NPAAmount = Convert.ToDecimal(row["NPAAmount"]),
                               Days = Convert.ToInt32(row["Days"])
                           }).ToList();

                }
            }
            finally
            {
            }
            return lst;
        }
        private void CashDerFinPortfolioRpt_BeforePrint(object sender, EventArgs e)
        {
            // The logo is replaced only when a non-blank URL comes back for the firm; otherwise
            // the designer's image stays.
            string i = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(i))
                c0b074c300b056780f0f3ad048994983e.ImageUrl = i;
            xrCompanyName.Text = CurrentUser.CompanyName;
            // The two address lines are joined with clsConstant.CrLf into one multi-line label.
            xrCompanyAddress.Text = CurrentUser.CompanyAddress1 + clsConstant.CrLf + CurrentUser.CompanyAddress2;
            ce718d4b82f1b23bdd7b9ff750c4a66c6.Text = clsConstant.Money;

            dsnew = new DataSet();
            // A fresh local DataSet is read on each print, so table names set during an earlier
            // print don't carry over.
            DataSet ds = new DataSet();
            // ReadXml with a string argument treats it as a file name or URL, so XMLReport holds
            // the location of the XML rather than the XML text.
            XmlReadMode xmlMode = ds.ReadXml(Convert.ToString(Parameters["XMLReport"].Value));

            // A table is renamed only when it has rows; an empty table keeps its default name, so
            // the later lookup by the clsConstant name returns null and its section stays hidden.
            // The order of tables in the XML fixes which name each one gets.
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = clsConstant.T_Portf;
            }
            if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
            {
                ds.Tables[1].TableName = clsConstant.T_ELM;
            }
            if (ds.Tables[2] != null && ds.Tables[2].Rows.Count > 0)
            {
                ds.Tables[2].TableName = clsConstant.T_BillAge;
            }
            if (ds.Tables[3] != null && ds.Tables[3].Rows.Count > 0)
            {
                ds.Tables[3].TableName = clsConstant.T_VAR;
            }
            if (ds.Tables[4] != null && ds.Tables[4].Rows.Count > 0)
            {
                ds.Tables[4].TableName = clsConstant.T_FOBill;
            }
            if (ds.Tables[5] != null && ds.Tables[5].Rows.Count > 0)
            {
                ds.Tables[5].TableName = clsConstant.T_CashBill;
            }
            if (ds.Tables[6] != null && ds.Tables[6].Rows.Count > 0)
            {
                ds.Tables[6].TableName = clsConstant.T_OpTrade;
            }
            // With GroupByCP true, tables 7 to 10 are never renamed, so the Exwise, MTM, Gross and
            // Top5 lookups below find nothing and those bands stay hidden.
            if (Convert.ToBoolean(Parameters["GroupByCP"].Value) == false)
            {
                if (ds.Tables[7] != null && ds.Tables[7].Rows.Count > 0)
                {
                    ds.Tables[7].TableName = clsConstant.T_Exwise;
                }
                if (ds.Tables[8] != null && ds.Tables[8].Rows.Count > 0)
                {
                    ds.Tables[8].TableName = clsConstant.T_MTM;
                }
                if (ds.Tables[9] != null && ds.Tables[9].Rows.Count > 0)
                {
                    ds.Tables[9].TableName = clsConstant.T_Gross;
                }
                if (ds.Tables[10] != null && ds.Tables[10].Rows.Count > 0)
                {
                    ds.Tables[10].TableName = clsConstant.T_Top5;
                }
            }

            // Each section below follows one pattern: bind the named table as DataSource, then set
            // Visible to true; sections whose table is missing or empty stay as the designer left
            // them.
            if (ds.Tables[clsConstant.T_Portf] != null && ds.Tables[clsConstant.T_Portf].Rows.Count > 0)
            {
                ((XtraReportBase)ceb6fa5e49ebc044d1e7769c5970bb004).DataSource = ds.Tables[clsConstant.T_Portf];
                ((XRControl)ceb6fa5e49ebc044d1e7769c5970bb004).Visible = true;
            }

            if (ds.Tables[clsConstant.T_ELM] != null && ds.Tables[clsConstant.T_ELM].Rows.Count > 0)
            {
                ((XtraReportBase)DetailReportElm).DataSource = ds.Tables[clsConstant.T_ELM];
                ((XRControl)DetailReportElm).Visible = true;
            }

            if (ds.Tables[clsConstant.T_BillAge] != null && ds.Tables[clsConstant.T_BillAge].Rows.Count > 0)
            {
                ((XtraReportBase)DetailReportBillAge).DataSource = ds.Tables[clsConstant.T_BillAge];
                ((XRControl)DetailReportBillAge).Visible = true;
            }

            // The VAR, F&O bill, cash bill and open-trade sections also require GroupByCP to be
            // false, even though their tables were renamed in either case.
            if (ds.Tables[clsConstant.T_VAR] != null && ds.Tables[clsConstant.T_VAR].Rows.Count > 0 && Convert.ToBoolean(Parameters["GroupByCP"].Value) == false)
            {
                ((XtraReportBase)DetailReportVar).DataSource = ds.Tables[clsConstant.T_VAR];
                ((XRControl)DetailReportVar).Visible = true;
            }

            if (ds.Tables[clsConstant.T_FOBill] != null && ds.Tables[clsConstant.T_FOBill].Rows.Count > 0 && Convert.ToBoolean(Parameters["GroupByCP"].Value) == false)
            {
                xrFoBillChargeSubreport.Visible = true;
                // A new FOBillChargeSubRpt instance is created on each print, and its DataSource
                // is set only after it has been assigned as ReportSource.
                xrFoBillChargeSubreport.ReportSource = new FOBillChargeSubRpt();
                ((XtraReportBase)xrFoBillChargeSubreport.ReportSource).DataSource = ds.Tables[clsConstant.T_FOBill];
            }

            if (ds.Tables[clsConstant.T_CashBill] != null && ds.Tables[clsConstant.T_CashBill].Rows.Count > 0 && Convert.ToBoolean(Parameters["GroupByCP"].Value) == false)
            {
                c9853dc84d9d13ffacb287d4e0e4cf606.Visible = true;
                // Same pattern as the F&O bill subreport, with a new CashBillChargeSubRpt fed from
                // the cash bill table.
                c9853dc84d9d13ffacb287d4e0e4cf606.ReportSource = new CashBillChargeSubRpt();
                ((XtraReportBase)c9853dc84d9d13ffacb287d4e0e4cf606.ReportSource).DataSource = ds.Tables[clsConstant.T_CashBill];
            }

            if (ds.Tables[clsConstant.T_OpTrade] != null && ds.Tables[clsConstant.T_OpTrade].Rows.Count > 0 && Convert.ToBoolean(Parameters["GroupByCP"].Value) == false)
            {
                ((XtraReportBase)DetailReportOpTrade).DataSource = ds.Tables[clsConstant.T_OpTrade];
                ((XRControl)DetailReportOpTrade).Visible = true;
            }


            if (ds.Tables[clsConstant.T_Exwise] != null && ds.Tables[clsConstant.T_Exwise].Rows.Count > 0)
            {
                ((XtraReportBase)DetailReportExwise).DataSource = ds.Tables[clsConstant.T_Exwise];
                ((XRControl)DetailReportExwise).Visible = true;
            }

            if (ds.Tables[clsConstant.T_MTM] != null && ds.Tables[clsConstant.T_MTM].Rows.Count > 0)
            {
                ((XtraReportBase)DetailReportMtm).DataSource = ds.Tables[clsConstant.T_MTM];
                ((XRControl)DetailReportMtm).Visible = true;
            }

            if (ds.Tables[clsConstant.T_Gross] != null && ds.Tables[clsConstant.T_Gross].Rows.Count > 0)
            {
                // The four labels are bound to Column2 through Column5 with AmountFormat; the null
                // data member makes them read from the current row of the Gross band's own data
                // source.
                c269782a3d56e4f1d298db1acf93c741a.DataBindings.Add(new XRBinding(clsConstant.Text, null, clsConstant.Column2, clsConstant.AmountFormat));
                cc14486ac6cd390815e0f21c23899ddf1.DataBindings.Add(new XRBinding(clsConstant.Text, null, clsConstant.Column3, clsConstant.AmountFormat));
                c53fc7c9e6e6e073807bf294b12aff9ae.DataBindings.Add(new XRBinding(clsConstant.Text, null, clsConstant.Column4, clsConstant.AmountFormat));
                cd885907bbcb911ea90345e55202cc1f4.DataBindings.Add(new XRBinding(clsConstant.Text, null, clsConstant.Column5, clsConstant.AmountFormat));
                ((XtraReportBase)DetailReportGross).DataSource = ds.Tables[clsConstant.T_Gross];
                ((XRControl)DetailReportGross).Visible = true;
            }

            if (ds.Tables[clsConstant.T_Top5] != null && ds.Tables[clsConstant.T_Top5].Rows.Count > 0)
            {
                // Column1 is bound without a format string, so its value is shown as it comes.
                cc06f48d2825b00cb0324c03985f346a2.DataBindings.Add(new XRBinding(clsConstant.Text, null, clsConstant.Column1));
                ((XtraReportBase)DetailReportTop5).DataSource = ds.Tables[clsConstant.T_Top5];
                ((XRControl)DetailReportTop5).Visible = true;
            }

            // GetCurrentData reads CurBalance and Days from the ELM table, skipping rows where
            // either column holds DBNull.
            lstCurrentMargin = GetCurrentData(ds.Tables[clsConstant.T_ELM]);
            // The current margin chart is shown only when at least one row survived the DBNull
            // filter in GetCurrentData.
            if (lstCurrentMargin != null && lstCurrentMargin.Count > 0)
            {
                xrCurrentMarginChart.DataSource = lstCurrentMargin.Where(x => x.CurBalance != null);
                xrCurrentMarginChart.Visible = true;
            }
            // The aging chart uses NPAAmount and Days from the bill-age table; a DBNull in either
            // column makes Convert throw.
            lstNonPerformingMargin = GetNonPerformingData(ds.Tables[clsConstant.T_BillAge]);
            // The NPA chart is shown only when the bill-age table produced at least one item.
            if (lstNonPerformingMargin != null && lstNonPerformingMargin.Count > 0)
            {
                xrNpaChart.DataSource = lstNonPerformingMargin.Where(x => x.NPAAmount != null);
                xrNpaChart.Visible = true;
            }

        }
        /// <summary>
        /// Empty handler; it neither cancels nor changes anything.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void Report5Topbbs_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The band's effective back colour is read first, so rows matching neither marker fall
            // back to it instead of keeping the colour set for a previous row.
            Color c = DetailReportTop5.GetEffectiveBackColor();
            string chckadd = Convert.ToString(DetailReportTop5.GetCurrentColumnValue(clsConstant.Column));
            // The column value is trimmed before comparing, so a value with padding around
            // clsConstant.add still gives yellow, and one matching clsConstant.minus gives green.
            if (chckadd.Trim().Equals(clsConstant.add))
                c08ca16e44acb3b761736781e9610a3a7.BackColor = System.Drawing.Color.Yellow;
            else if (chckadd.Trim().Equals(clsConstant.minus))
                c08ca16e44acb3b761736781e9610a3a7.BackColor = System.Drawing.Color.Green;
            else
                c08ca16e44acb3b761736781e9610a3a7.BackColor = c;

        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true; the base report then
            // releases its own resources in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
