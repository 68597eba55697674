namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DelSharesDemat
{
    using BLL;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public partial class RptDelSharesDemat : ReportBase
    {
        #region == INITIALIZE ==========
        void InitializeComponent()
        {
            Bean.BeanR_DelSharesDemat beanReport = new Bean.BeanR_DelSharesDemat();
            beanReport.commonReport = this.commonReport;
            this.dsReport.R_DelSharesDemat.AddR_DelSharesDematRow(beanReport);
            this.DataSource = this.dsReport;
        }
        #endregion

        public BeanCommonReport commonReport { get; set; }

        #region DE-JOURE
        public override void CreateReport((List<NotionalProfitLossDerEntity> dataSource, DateTime fromDate, DateTime toDate, string uccCode) param)
        {
            try
            {
                InitializeComponent();
                var CommonSubReport = new Report.Common.BaseSubReport_Creator();

                string segmentName = param.dataSource.Select(c => c.segment).First();

                #region Delivery Qty

                #region Purchase Qty
                this.COL_DelQtyPurBought.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtyPurBought.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtyPurBought");
                this.COL_DelQtyPurBought.DataBindings.Add("ForeColor", DataSource, "Rpt_DelQtyPurBought.DelQtyPurBought");

                this.COL_DelQtyPurBoughtTotQnty.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtyPurBoughtTotQnty.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQty");

                this.COL_DelQtyPurBoughtRate.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtyPurBoughtRate.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DbnRate");

                this.COL_DelQtyPurBoughtAmount.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtyPurBoughtAmount.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DbnAmount");

                #endregion

                #region Sold Qty
                //Sold
                this.COL_DelQtySoldBought.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtySoldBought.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtySoldBought");
                this.COL_DelQtySoldBought.DataBindings.Add("ForeColor", DataSource, "Rpt_DelQtyPurBought.DelQtySoldBought");

                this.COL_DelQtySoldTotQnty.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtySoldTotQnty.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtySold");

                this.COL_DelQtySoldRate.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtySoldRate.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DbnSoldRate");

                this.COL_DelQtySoldAmount.TextFormatString = NumericFormat.NoOfDecimal;
                this.COL_DelQtySoldAmount.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DbnSoldAmount");
                #endregion

                this.COL_DelQtyRemark.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.Remark");

                this.LBL_DelAvgPurQty.TextFormatString = NumericFormat.NoOfDecimal;
                this.LBL_DelAvgPurQty.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtyPurchaseRate");
                this.LBL_DelAvgPurQty.DataBindings.Add("ForeColor", DataSource, "Rpt_DelQtyPurBought.DelQtyPurchaseRate");

                this.LBL_DelAvgSoldQty.TextFormatString = NumericFormat.NoOfDecimal;
                this.LBL_DelAvgSoldQty.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtySoldRate");
                this.LBL_DelAvgSoldQty.DataBindings.Add("ForeColor", DataSource, "Rpt_DelQtyPurBought.DelQtySoldRate");

                this.LBL_DelQtyRovAmount.TextFormatString = NumericFormat.NoOfDecimal;
                this.LBL_DelQtyRovAmount.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtyRovAmount");

                this.LBL_DelQtyActualProfit.TextFormatString = NumericFormat.NoOfDecimal;
                this.LBL_DelQtyActualProfit.DataBindings.Add("Text", DataSource, "Rpt_DelQtyPurBought.DelQtyActualProfit");
                this.LBL_DelQtyActualProfit.DataBindings.Add("ForeColor", DataSource, "Rpt_DelQtyPurBought.DelQtyActualProfit");
                #endregion

                this.ReportFooter.Visible = false;
                if (param.dataSource.Where(c => c.DelQty > 0).Any() ||
                    param.dataSource.Where(c => c.DelQty < 0).Any()
                )
                {
                    this.ReportFooter.Visible = true;

                    #region == Footer Credits==========

                    // Maximum Weak Case 
                    if (param.dataSource.Where(c => c.DelMaxWeakCredit > 0).Any())
                    {
                        this.CreateCredits(
                            this.XRTable_21,
                            (param.dataSource.Select(c => c.MaxWeakCreditGroupAccount).FirstOrDefault(), "SizeF={215.450012,20.0}"),
                            (Rpt_Name: "LBL_DELAMAXWEAKCASEBANRUPCY", col: "DelMaxWeakCredit", header: "Max. Weak Case L.00X - 2", format: NumericFormat.NoOfDecimal, type: 1)
                         );
                    }

                    // Ledger Credits
                    if (param.dataSource.Where(c => c.DelLedgerCredit > 0).Any())
                    {
                        this.CreateCredits(
                            this.XRTable_22,
                            (param.dataSource.Select(c => c.LedgerCreditGroupAccount).FirstOrDefault(), "SizeF={215.450012,20.0}"),
                            (Rpt_Name: "LBL_DELAMLEDGER", col: "DelLedgerCredit", header: "Ledger L.3001-2", format: NumericFormat.NoOfDecimal, type: 1),
                            (Rpt_Name: "LBL_DELAMEDUCATION", col: "DelLedgerEducation", header: "Loan L.3002-2", format: NumericFormat.NoOfDecimal, type: 1)
                         );
                    }

                    // Weak Case 
                    if (param.dataSource.Where(c => c.DelWeakCreditAmount > 0).Any())
                    {
                        this.CreateCredits(
                            this.xrTable2,
                            (Account: "", size: "SizeF={388.24536,20.0}"),
                            (Rpt_Name: "LD_ADDONS_WEAK", col: "DelWeakCreditAmount", header: "Weak Case : ", format: NumericFormat.NoOfDecimal, type: 0)
                         );
                    }

                    // Left Securities Case
                    if (param.dataSource.Where(c => c.LeftSecCreditAmount > 0).Any())
                    {
                        this.CreateCredits(
                            this.xrTable1,
                            (Account: "", size: "SizeF={386.24536,20.0}"),
                            (Rpt_Name: "LD_ADDONS_LEFT_SEC", col: "LeftSecCreditAmount", header: "Left Securities : ", format: NumericFormat.NoOfDecimal, type: 0)
                          );
                    }

                    // Opening Debit
                    if (param.dataSource.Where(c => c.DelOpningDebitAmount != 0).Any())
                    {
                        this.CreateCredits(
                            this.xrTable4,
                            (Account: "", size: "SizeF={390.075043,20.0}"),
                            (Rpt_Name: "LD_ADDONS_OPNING_DEBIT", col: "DelOpningDebitAmount", header: "Opening Debit : ", format: NumericFormat.NoOfDecimal, type: 0)
                          );
                    }

                    // Delivery Tax
                    if (param.dataSource.Where(c => c.DelTAXAmount > 0).Any())
                    {
                        this.CreateCredits(
                            this.xrTable7,
                            (Account: "", size: "SizeF={408.283529,20.0}"),
                            (Rpt_Name: "LD_ADDONS_DELIVERY_TAX", col: "DelTAXAmount", header: "Delivery Tax : ", format: NumericFormat.NoOfDecimal, type: 0)
                        );
                    }
                    #endregion

                    #region == Footer Debit==========

                    // Maximum Weak Case 
                    if (param.dataSource.Where(c => c.DelMaxWeakDebit > 0).Any())
                    {
                        this.CreateDebits(
                            this.xrTable10,
                            (param.dataSource.Select(c => c.MaxWeakDebitGroupAccount).FirstOrDefault(), "SizeF={192.199982,20.0}"),
                            (Rpt_Name: "LBL_DELAMMCSETMENTAL", col: "DelMaxWeakDebit", header: "Max. Weak Case L.00x - 1", format: NumericFormat.NoOfDecimal, type: 0)
                         );
                    }

                    // Ledger Debit 
                    if (param.dataSource.Where(c => c.DelLedgerDebit > 0).Any())
                    {
                        this.CreateDebits(
                            this.xrTable11,
                            (param.dataSource.Select(c => c.LedgerGroupAccount).FirstOrDefault(), "SizeF={192.199982,20.0}"),
                            (Rpt_Name: "LBL_DELAMLEDGER", col: "DelLedgerDebit", header: "Ledger L.3001-1", format: NumericFormat.NoOfDecimal, type: 0)
                         );
                    }

                    // Debit
                    if (param.dataSource.Where(c => c.DelDebitAmount > 0).Any())
                    {
                        this.CreateDebits(
                            this.XRTable_23,
                            (Account: "", size: "SizeF={194.967468,20.0}"),
                            (Rpt_Name: "LD_ADDONS_DEBIT", col: "DelDebitAmount", header: "Debit", format: NumericFormat.NoOfDecimal, type: 0)
                        );
                    }
                    #endregion
                }

                this.CreateSubreports(this.xrSubCreditReport, this.xrSubDebitReport, param.fromDate, param.toDate, param.uccCode, segmentName, "NotionalProfitLossDelDemat.Client Won/Lost Shares", false);
            }
            catch (Exception ex)
            {
                LogFile.Logger.Error(ex.ToString(), ex);
            }
        }
        #endregion

        #region OVER_LOADING METHODS ==============

        void CreateDebits(DevExpress.XtraReports.UI.XRTable table, (string Account, string size) tableProperty, params (string Rpt_Name, string col, string header, string format, int type)[] columns)
        {
            var subReport = new Common.BaseSubReport_Creator();

            var newTableProperty = ("LD_ADDONS_DEBIT", tableProperty);
            subReport.OverBalReport = newTableProperty;
            subReport.CreditTable = table;
            subReport.ColumnRepository.AddRange(columns);
            subReport.SetUpTable(this.DataSource);
        }

        void CreateCredits(DevExpress.XtraReports.UI.XRTable table, (string Account, string size) tableProperty, params (string Rpt_Name, string col, string header, string format, int type)[] columns)
        {
            var subReport = new Common.BaseSubReport_Creator();

            var newTableProperty = ("LD_ADDONS_CHARGES", tableProperty);
            subReport.OverBalReport = newTableProperty;
            subReport.CreditTable = table;
            subReport.ColumnRepository.AddRange(columns);
            subReport.SetUpTable(this.DataSource);
        }
        #endregion
    }
}
