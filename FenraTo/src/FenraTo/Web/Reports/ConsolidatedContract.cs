/*
 * Builds a contract report from a DataSet that is read from an XML file when the report has no
 * tables yet, and from a few report parameters. Before the report prints, the handler fills header
 * labels from the company and dtbbPl tables, renames tables and columns, then links the master
 * table to three child tables by their _ID columns. Those relations must exist before the detail
 * and bank bands are bound to them by name. The GroupBy and _FilterString parameters then pick the
 * group fields and the row filter. Two picture box handlers set groups of decimal fields back to
 * zero each time those controls print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.IO;
namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Summary description for ConsolidatedContract.
    /// </summary>
    public partial class ConsolidatedContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Runs before the report prints: loads the data set when needed, fills the header fields,
        /// links the tables and sets grouping and filtering. Any exception is logged, so a
        /// failure leaves the report with whatever was set before the throw.
        /// </summary>
        private void ConsolidatedContract_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                // The logo is replaced only when the helper returns a non-blank path, so a blank
                // result keeps the designer's logo.
                string logoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(FirmNumber);

                if (!string.IsNullOrWhiteSpace(logoPath))
                {
                    picCompanyLogo.ImageUrl = logoPath;
                }

                // Loading runs only when the data set has no tables and the path parameter is
                // non-empty; Convert.ToString turns a null parameter value into an empty string,
                // so loading is skipped then.
                if (dsBase.Tables.Count < 1 && Convert.ToString(__ProformaContractWSPath__.Value).ToString() != "")
                {
                    dsBase = new DataSet();
                    // Only the file name part of the parameter is kept and added to the download
                    // folder, so a value such as a/b/c.xml reads c.xml from that folder.
                    dsBase.ReadXml(BLL.bllBase.getDownloadPath() + Path.GetFileName(Convert.ToString(__ProformaContractWSPath__.Value).ToString()));
                }
                // If dtbbDetails has no rows, none of the header fields, relations, grouping or
                // filter below are set; a missing table throws and is logged by the catch.
                if (dsBase.Tables["dtbbDetails"].Rows.Count > 0)
                {
                    DataTable dsTmp = dsBase.Tables["dtbbCompany"];

                    if (dsTmp.Rows.Count > 0)
                    {
                        UNDERTAKING.Value = dsTmp.Rows[0]["UNDERTAKING"].ToString();

                        ctxtCorporateOfficeAddress.Text = dsTmp.Rows[0]["CorporateOfficeAddress"].ToString();
                        ctxtOfficeAddress.Text = dsTmp.Rows[0]["OfficeAddress"].ToString();
                        ctxtComplianceOfficer.Text = dsTmp.Rows[0]["ComplianceOfficer"].ToString();
                        ctxtCompanyWebSite.Text = (dsTmp.Rows[0]["CompanyWebSite"].ToString().ToUpper().Contains("HTTP://") ? "" : "WWW.") + dsTmp.Rows[0]["CompanyWebSite"].ToString();
                        ctxtCompanyEmailID.Text = "Email: " + dsTmp.Rows[0]["CompanyEmailID"].ToString();
                    }

                    // These renames must stay before the relations below, which find the child
                    // keys of dtbbCompany1 and dtbbCompanyBank1 by the name _ID.
                    dsBase.Tables["dtbbCompany1"].Columns["BuyerRID"].ColumnName = "_ID";
                    dsBase.Tables["dtbbCompanyBank1"].Columns["CompanyRID"].ColumnName = "_ID";

                    intCompanyRID = Convert.ToDouble(dsBase.Tables["dtbbPl"].Rows[0]["CompanyRID"].ToString().Trim());
                    strCompanyAddress = dsBase.Tables["dtbbPl"].Rows[0]["CompanyAddress"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["CompanyAddress"].ToString().Trim();
                    strCompanyPhoneFaxEmail = dsBase.Tables["dtbbPl"].Rows[0]["CompanyPhoneFaxEmail"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["CompanyPhoneFaxEmail"].ToString().Trim();
                    strCompanyCINNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyCINNo"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["CompanyCINNo"].ToString().Trim();
                    strCompanyIECNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyIECNo"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["CompanyIECNo"].ToString().Trim();
                    // Both branches give the trimmed company address, so the label shows it as is,
                    // or empty when it is blank.
                    ctxtAuthorizedSignatory1.Text = strCompanyAddress.Trim() == "" ? "" : strCompanyAddress.Trim();
                    strCompanySalesSTaxRegnNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanySalesSTaxRegnNo"].ToString().Trim();
                    strCompanyExciseSTaxRegnNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyExciseSTaxRegnNo"].ToString().Trim();
                    strCompanyRegnNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyRegnNo"].ToString().Trim();
                    strCompanyTNGSTRegnNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyTNGSTRegnNo"].ToString().Trim();
                    // The service tax label is taken from the CompanySalesSTaxRegnNo column, the
                    // same value as strCompanySalesSTaxRegnNo, with a prefix added.
                    strSTaxRegnNo = @"Service tax Regn No : " + dsBase.Tables["dtbbPl"].Rows[0]["CompanySalesSTaxRegnNo"].ToString().Trim();

                    ctxtSTaxRegn.Text = strSTaxRegnNo;
                    strCompanyTINNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyTINNo"].ToString().Trim();
                    strCombinedFirmTINNoPANNo = dsBase.Tables["dtbbPl"].Rows[0]["CombinedFirmTINNoPANNo"].ToString().Trim();
                    ctxtCompanyPANNo.Text = "PAN NO : " + strCombinedFirmTINNoPANNo;
                    strPlaceInstalled = dsBase.Tables["dtbbPl"].Rows[0]["CustomerPlaceInstalled"].ToString().Trim();
                    ctxtPlaceInstalled.Text = strPlaceInstalled;

                    // Later lookups, including the one just below, use the new name dtbbBid1.
                    dsBase.Tables["dtbbBid"].TableName = "dtbbBid1";
                    // Adds a double Discount column to the detail table; rows already in the table
                    // hold no value in it.
                    DataColumn dataColumn = dsBase.Tables["dtbbDetails"].Columns.Add("Discount", typeof(double));
                    // When the bid table has no rows, intBuyerRID and dtmQuotationDate are not set
                    // here.
                    if (dsBase.Tables["dtbbBid1"].Rows.Count > 0)
                    {
                        intBuyerRID = dsBase.Tables["dtbbBid1"].Rows[0]["BuyerRID"].ToString().Trim();
                        dtmQuotationDate = Convert.ToDateTime(dsBase.Tables["dtbbBid1"].Rows[0]["BidDate"]);
                    }
                    ctxtForCompanyName.Text = "For " + Parameters["CompanyName"].Value.ToString().Trim();
                    strPlaceOfSupply = dsBase.Tables["dtbbPl"].Rows[0]["PlaceOfSupply"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["PlaceOfSupply"].ToString().Trim();
                    strGSTStateCode = dsBase.Tables["dtbbPl"].Rows[0]["GSTStateCode"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["GSTStateCode"].ToString().Trim();
                    strStateCode = dsBase.Tables["dtbbPl"].Rows[0]["StateCode"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["StateCode"].ToString().Trim();
                    strCountryOfOrigin = dsBase.Tables["dtbbPl"].Rows[0]["CountryOfOrigin"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["CountryOfOrigin"].ToString().Trim();
                    strCompanyGSTINNo = dsBase.Tables["dtbbPl"].Rows[0]["CompanyGSTINNo"] == null ? "" : dsBase.Tables["dtbbPl"].Rows[0]["CompanyGSTINNo"].ToString().Trim();

                    // Each relation links dtbbMaster._ID as parent to a child table's _ID; adding
                    // it checks by default that every child _ID has a matching master row, and a
                    // mismatch throws.
                    DataRelation relMaster = new DataRelation("Master Relation Details",
                   dsBase.Tables["dtbbMaster"].Columns["_ID"],
                      dsBase.Tables["dtbbDetails"].Columns["_ID"]);

                    DataRelation relP1 = new DataRelation("Company Relation Details",
                   dsBase.Tables["dtbbMaster"].Columns["_ID"],
                    dsBase.Tables["dtbbCompany1"].Columns["_ID"]);

                    DataRelation relP2 = new DataRelation("Company Bank Details",
                   dsBase.Tables["dtbbMaster"].Columns["_ID"],
                    dsBase.Tables["dtbbCompanyBank1"].Columns["_ID"]);
                    dsBase.Relations.Add(relMaster);
                    dsBase.Relations.Add(relP1);
                    dsBase.Relations.Add(relP2);

                    // The detail report and the bank band are bound to the relation names, so
                    // their rows are the children of the current master row.
                    this.DataSource = dsBase;
                    PackinglistDetails1.DataMember = "Master Relation Details";
                    PackinglistDetails1.DataSource = this.DataSource;
                    BankDetails.DataMember = "Company Bank Details";
                    BankDetails.DataSource = this.DataSource;

                    // The trimmed GroupBy value picks the group fields; for example ALL groups by
                    // CombinedPF_0 and then _ID, both ascending. A value matching no branch adds
                    // no group field.
                    if (Parameters["GroupBy"].Value.ToString().Trim() == "CATEGORY WISE")
                    {
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("_ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["GroupBy"].Value.ToString().Trim() == "DESTINATION WISE")
                    {
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("CustomerDestination", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["GroupBy"].Value.ToString().Trim() == "ALL")
                    {
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("CombinedPF_0", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
									new DevExpress.XtraReports.UI.GroupField("_ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["GroupBy"].Value.ToString().Trim() == "DESTINATION")
                    {
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("CombinedPF_0", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
									new DevExpress.XtraReports.UI.GroupField("CustomerDestination", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["GroupBy"].Value.ToString().Trim() == "GROUP OPTION 5")
                    {
                        // GROUP OPTION 5 and GROUP OPTION 6 both start with GroupField5 and differ
                        // only in the second field, _ID or CustomerDestination.
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("GroupField5", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
									new DevExpress.XtraReports.UI.GroupField("_ID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["GroupBy"].Value.ToString().Trim() == "GROUP OPTION 6")
                    {
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("GroupField5", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
									new DevExpress.XtraReports.UI.GroupField("CustomerDestination", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    else if (Parameters["GroupBy"].Value.ToString().Trim() == "POST BY P/L")
                    {
                        GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
									new DevExpress.XtraReports.UI.GroupField("GroupBy", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                    }
                    // The filter parameter is converted with ToString, so a null parameter value
                    // throws here and is logged.
                    string strFilterString = Parameters["_FilterString"].Value.ToString();

                    // A blank or whitespace filter leaves the report's FilterString unchanged.
                    if (!String.IsNullOrEmpty(strFilterString.Trim()))
                    {
                        // The parameter text is placed as is into the expression; for a value 5
                        // the filter becomes [SpaceElement] == 5 && [Ver1.3_Active_Flag] == True.
                        this.FilterString = "[SpaceElement] == " + strFilterString + " && [Ver1.3_Active_Flag] == True";
                    }
                }
            }
            catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); }
        }

        /// <summary>
        /// Sets decimal1 through decimal7 to zero each time this picture box is about to print, so
        /// any code that reads them after that point starts from zero.
        /// </summary>
        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal1 = 0;
            decimal2 = 0;
            decimal3 = 0;
            decimal4 = 0;
            decimal5 = 0;
            decimal6 = 0;
            decimal7 = 0;
        }

        /// <summary>
        /// Sets decimal8, decimal9 and decimal10 to zero each time this picture box is about to
        /// print, separately from the seven fields reset by the other picture box.
        /// </summary>
        private void xrPictureBox2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal8 = 0;
            decimal9 = 0;
            decimal10 = 0;
        }
    }
}
