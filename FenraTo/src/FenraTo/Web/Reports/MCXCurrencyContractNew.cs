/*
 * Prepares and binds a DevExpress contract-note report for currency trades just before it prints.
 * The dataset is either the one already supplied or, if that has no tables, one read from an XML
 * file in the download folder. Company details from the settings tables then fill the header and
 * footer text and images. The bill, trade, exchange and bank tables are linked through an ID
 * column, and the detail bands are bound by relation name. The grouping and row filter come from
 * report parameters, and the after-print handler zeroes the numeric fields.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Linq;
    using System.Web;

    #region Using Directives...

    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;

    using BLL;
    #endregion

    public partial class MCXCurrencyContractNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds a path whose file-name part locates the XML to load when no dataset tables were
        /// supplied before printing.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parametercontractbilldownloadpath;
        /// <summary>
        /// Set from the bill settings row during before-print, before the special-message text is
        /// read from the parameter collection.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameterSpecialMessage;

        /// <summary>
        /// Zeroes the seven numeric fields once printing ends, so values they hold do not carry
        /// over into a later print of the same report instance.
        /// </summary>
        private void MCXCurrencyContractNew_AfterPrint(object sender, CancelEventArgs e)
        {
            detailRowCount = 0.00; cc461b39952a68508cbeab56955d1c1f2 = 0.00; sellAmountTotal = 0.00; c05e1f9fd0dd2a281ad7d1862665c3e7f = 0.00; buyAmountTotal = 0.00; netQuantityTotal = 0.00; amountDifference = 0.00;
        }


        /// <summary>
        /// All setup happens here, in a fixed order: load data, fill texts and images, rename
        /// columns, add relations, bind data sources, then apply grouping and the filter. Nothing
        /// below the row check runs when the trade table is empty.
        /// </summary>
        private void MCXCurrencyContractNew_BeforePrint1(object sender, EventArgs e)
        {
            try
            {              
                // A non-blank logo URL is assigned first, but the same control's Image is set
                // later from the bill-settings bytes.
                string sImageURL = ExtensionMethods.HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
                if (!string.IsNullOrWhiteSpace(sImageURL))
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = sImageURL;
                }
                ShowHideStaticText();
                // Only the file name of the parameter value is kept and appended to the download
                // folder, so "C:\x\bill.xml" becomes the download path plus "bill.xml". A dataset
                // that already has tables is never reloaded.
                if (reportDataSet.Tables.Count < 1 && parametercontractbilldownloadpath.Value.ToString() != "")
                {
                    reportDataSet = new System.Data.DataSet();
                    reportDataSet.ReadXml(bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(System.Convert.ToString(parametercontractbilldownloadpath.Value.ToString())));
                }
                // Looking up a missing table by name returns null, so this throws if the trade
                // table is absent, not only when it is empty.
                if (reportDataSet.Tables[StaticColumnName.qryTrn].Rows.Count > 0)
                {
                    // Both images stay null when the bill settings table has no rows, and null is
                    // what then reaches byteArrayToImage.
                    Byte[] xImg = null;
                    Byte[] yImg = null;

                    System.Data.DataTable dt = reportDataSet.Tables[StaticColumnName.tblSetBill];
                    if (dt.Rows.Count > 0)
                    {
                        xImg = bllBase.Byte(dt.Rows[0][StaticColumnName.ClientLogo]);
                        yImg = bllBase.Byte(dt.Rows[0][StaticColumnName.ApprovedSign]);
                        xImg = bllBase.Byte(dt.Rows[0][StaticColumnName.ClientLogo]);
                        yImg = bllBase.Byte(dt.Rows[0][StaticColumnName.ApprovedSign]);
                        parameterSpecialMessage.Value = System.Convert.ToString(dt.Rows[0][StaticColumnName.SpecialMessage]);
                        this.ctxtCorporateOfficeAddress.Text = System.Convert.ToString(dt.Rows[0][StaticColumnName.CorporateOfficeAddress]);
                        this.ctxtOfficeAddress.Text = System.Convert.ToString(dt.Rows[0][StaticColumnName.RegistererdOfficeAddress]);
                        this.ctxtCompanyWebSite.Text = (dt.Rows[0][StaticColumnName.CompanyWebSite].ToString().ToUpper().Contains("WWW.") ? "" : "WWW.") + dt.Rows[0][StaticColumnName.CompanyWebSite].ToString() + " - " + System.Convert.ToString(dt.Rows[0][StaticColumnName.CompanyEmailID]);
                        this.ctxtCompanyEmailID.Text = "e-mail : " + System.Convert.ToString(dt.Rows[0][StaticColumnName.CompanyEmailID]);
                        this.ctxtGrievance.Text = "Grievance- E-mail: " + System.Convert.ToString(dt.Rows[0][StaticColumnName.GrievancePhoneNos]) + " ";
                    }
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(xImg);
                    c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(yImg);

                    // These renames must come before the relations below, which look up a column
                    // called ID in the exchange and bank tables.
                    reportDataSet.Tables[StaticColumnName.qryExchange].Columns[StaticColumnName.trade_nse_mem_code].ColumnName = StaticColumnName.ID;
                    reportDataSet.Tables[StaticColumnName.qryBank].Columns[StaticColumnName.BranchCode].ColumnName = StaticColumnName.ID;
                    ctxtDirector1.Text = director1Name.Trim() == "" ? "" : director1Name.Trim();
                    ctxtDirector2.Text = director2Name.Trim() == "" ? "" : director2Name.Trim();
                    ctxtDirector3.Text = director3.Trim() == "" ? "" : director3.Trim();
                    ctxtDirector4.Text = director4.Trim() == "" ? "" : director4.Trim();
                    ctxtDirector5.Text = director5.Trim() == "" ? "" : director5.Trim();
                    // Row 0 of the company settings table is read without a row check, so an empty
                    // table throws here and stops the print.
                    authorizedSignatory1 = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.AuthorisedSignatory1] == null ? "" : reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.AuthorisedSignatory1].ToString().Trim();
                    authorisedSignatory2 = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.AuthorisedSignatory2] == null ? "" : reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.AuthorisedSignatory2].ToString().Trim();
                    ctxtAuthorizedSignatory1.Text = authorizedSignatory1;
                    ctxtAuthorizedSignatory2.Text = authorisedSignatory2;
                    c8f623fc7141592ef5f6dfe46b9100725 = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.STAX_REGN].ToString().Trim();
                    ctxtSTaxRegn.Text = "Service Tax Regn No : " + c8f623fc7141592ef5f6dfe46b9100725;
                    cc2969cf025c6f7edee77c900f1525ae6 = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.Pan_No].ToString().Trim();
                    c04755ba503b6a733d17ce470b177d6db = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.GSTIN_UIN_No].ToString().Trim();
                    ctxtCompanyPANNo.Text = StaticColumnName.StrWithOut_Pan_GST + companyPanNo;
                    c84b17a8bcfc229f0754c6cad2e51e092 = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.NSE_MEM_CODE].ToString().Trim();
                    c32e503d66cb541fa30bc4745a1df0b9c = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.NSE_CM_CODE].ToString().Trim();
                    // Joins the two codes read above into one line, with the trading code first
                    // and the clearing code second.
                    ctxtTradingClearing.Text = "NSE Trading Member Code " + c32e503d66cb541fa30bc4745a1df0b9c + "  NSE Clearing Member Code " + c84b17a8bcfc229f0754c6cad2e51e092;
                    ctxtComplianceOfficer.Text = $"Compilance Officer 022-00000000/00 DEALING OFFICE : {c096f43cfd71f0f42ea0c55f09d0b3fdd}/{c8fcb95ad98844de7a311ccff72d43061}/{caaeea8c9f23bd2b28717b761aafc13dc}";
                    placeInstalled = reportDataSet.Tables[StaticColumnName.tblSetCompany].Rows[0][StaticColumnName.PlaceofSupply].ToString().Trim();
                    ctxtPlaceInstalled.Text = placeInstalled;
                    // After this rename, the footer table can only be found under its new name.
                    reportDataSet.Tables[StaticColumnName.qryTrnFoot].TableName = StaticColumnName.qryTrnFootClone;
                    // The new column is DBNull in every row. Running this handler twice on the
                    // same dataset throws DuplicateNameException here, and the relation names
                    // below would clash in the same way.
                    reportDataSet.Tables[StaticColumnName.qryTrn].Columns.Add(StaticColumnName.TotalGstAmt, typeof(System.Double));
                    ctxtForCompanyName.Text = "(" + StaticColumnName.For + Parameters["parameterCompanyName"].Value.ToString().Trim();
                    ctxtSpecialMessage.Text = Parameters["parameterSpecialMessage"].Value.ToString().Trim();

                    // The three relations all hang off the bill ID; each child ID value must match
                    // a bill ID or adding the relation throws, which the catch below passes
                    // on to the caller.
                    System.Data.DataRelation relation = new DataRelation(StaticColumnName.DetailTRNCONTRACTMCXCurrency, reportDataSet.Tables[StaticColumnName.qryBill].Columns[StaticColumnName.ID], reportDataSet.Tables[StaticColumnName.qryTrn].Columns[StaticColumnName.ID]);
                    System.Data.DataRelation relation1 = new DataRelation(StaticColumnName.DetailTRNFOOTERCONTRACTMCXCurrency, reportDataSet.Tables[StaticColumnName.qryBill].Columns[StaticColumnName.ID], reportDataSet.Tables[StaticColumnName.qryExchange].Columns[StaticColumnName.ID]);
                    System.Data.DataRelation relation2 = new DataRelation(StaticColumnName.DetailLedgerCONTRACTMCXCurrency, reportDataSet.Tables[StaticColumnName.qryBill].Columns[StaticColumnName.ID], reportDataSet.Tables[StaticColumnName.qryBank].Columns[StaticColumnName.ID]);

                    // Adding a relation this way also creates a unique constraint on the bill ID,
                    // so duplicate bill IDs throw as well.
                    reportDataSet.Relations.Add(relation);
                    reportDataSet.Relations.Add(relation1);
                    reportDataSet.Relations.Add(relation2);
                    // For this one firm number, the directors heading and all five director labels
                    // are hidden. Their text has still been set above.
                    if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "<firm number>")
                    {
                        xrLabel35.Visible = false;
                        ctxtDirector1.Visible = false;
                        ctxtDirector2.Visible = false;
                        ctxtDirector3.Visible = false;
                        ctxtDirector4.Visible = false;
                        ctxtDirector5.Visible = false;
                    }
                    // The data source is assigned only after the relations exist, because the
                    // bands below name those relations as their data members.
                    this.DataSource = reportDataSet;

                    // Binding through the relation name gives each bill row its own matching trade
                    // rows in this band.
                    this.c73ccb0299901440ef26921d6c0f95253.DataMember = StaticColumnName.DetailTRNCONTRACTMCXCurrency;
                    this.c73ccb0299901440ef26921d6c0f95253.DataSource = this.DataSource;

                    this.c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = StaticColumnName.DetailLedgerCONTRACTMCXCurrency;
                    this.c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = this.DataSource;

                    //GroupByCalling
                    if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.Scrip_Wise)
                    {
                        // Exactly one branch can match the trimmed sort parameter, and an unknown
                        // value adds no grouping. AddRange appends, so a repeated run on the same
                        // instance would stack the fields again.
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.ID, XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.ClientScripWise)
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.dIddrClient, XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.ExchangeScripWise)
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.dscndt, XRColumnSortOrder.Ascending), new GroupField(StaticColumnName.ID, XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.ClientExchangeWise)
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.dscndt, XRColumnSortOrder.Ascending), new GroupField(StaticColumnName.dIddrClient, XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.ClientScripWise_GroupByType)
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.dclient, XRColumnSortOrder.Ascending), new GroupField(StaticColumnName.ID, XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.ClientExchangeWise_GroupByType)
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.dclient, XRColumnSortOrder.Ascending), new GroupField(StaticColumnName.dIddrClient, XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["parameterSortBy"].Value.ToString().Trim() == StaticColumnName.ScripWise_GroupByType)
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField(StaticColumnName.dscrip_nm, XRColumnSortOrder.Ascending)});
                    }

                    //Filter
                    string cFilter = Parameters["parameterFilterScrip"].Value.ToString();

                    if (!String.IsNullOrEmpty(cFilter.Trim()))
                    {
                        // Single quotes are doubled so the value stays one string literal. For
                        // example, O'X becomes dscndt >= 'O''X', which keeps rows at or after that
                        // value rather than only equal ones.
                        FilterString = StaticColumnName.dscndt + " >= '" + cFilter.Replace("'", "''") + "' ";
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace unchanged.
                throw;
            }
        }
    }
}
