/*
 * Prepares a DevExpress report before its parameter prompt appears. It loads company data into a
 * DataSet, from an XML file in the download folder if no tables are loaded yet. It fills header
 * labels, the logo, and the signature and stamp images from the first CompanyDetails row. It
 * renames key columns to "ID" and links CompanyDetails to four child tables through named
 * relations, then binds detail members to those relation names so each band prints the child rows
 * of a company. Report parameters choose the grouping and an optional bill-number filter. A
 * BeforePrint handler resets running totals each time the bank-details band is about to print.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BLL;
using System.Collections.Generic;
using ExtensionMethods;
using Model;
using System.Data.Common;

namespace FenraTo.Web.Reports
{
  public partial class NCDXCommodities : XtraReport
  {
    /// <summary>
    /// The steps depend on their order: the relations need the renamed "ID" columns, and the band
    /// bindings need the relations. Any exception stops setup at that point, and whatever was
    /// assigned before it stays in place.
    /// </summary>
    private void NCDXCommodities_ParametersRequestBeforeShow(object sender, EventArgs e)
    {
      try
      {
        GetAssignedImagesFromTables();
        string strPath = HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
        if (!string.IsNullOrWhiteSpace(strPath)) c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = strPath;
        // The XML is read only when the DataSet is empty and the parameter is non-empty.
        // Path.GetFileName drops any directory part, so a value of "a/b/data.xml" reads "data.xml"
        // from the download folder.
        if (reportDataSet.Tables.Count < 1 && ((System.Object)c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString() != "")
        {
          reportDataSet = new DataSet();
          var xmlX = reportDataSet.ReadXml(bllBase.getDownloadPath("") + Path.GetFileName(Convert.ToString(((System.Object)c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString())));
        }

        // Both arrays stay null when CompanyDetails has no rows, and that null is what
        // byteArrayToImage then receives.
        Byte[] imgSignature = null, imgStamp = null;
        System.Data.DataTable dtTemp03 = reportDataSet.Tables["CompanyDetails"];
        if (dtTemp03.Rows.Count > 0)
        {
          cd8f48a3ab2bc41436d605bdabef938f8.Value = dtTemp03.Rows[0]["SelScrep"].ToString();
          ctxtCorporateOfficeAddress.Text = dtTemp03.Rows[0]["CompanyNameAddress"].ToString();
          ctxtOfficeAddress.Text = dtTemp03.Rows[0]["CompanyPlaceofregistration"].ToString();
          ctxtCompanyWebSite.Text = (dtTemp03.Rows[0]["CompanywebsiteAddress"].ToString().ToUpper().Contains("HTTP:") ? "" : "http://") + dtTemp03.Rows[0]["CompanywebsiteAddress"].ToString();
          ctxtCompanyEmailID.Text = "E-Mail : " + dtTemp03.Rows[0]["CompanyArbitrationAddress"].ToString();
          imgSignature = bllBase.Byte(dtTemp03.Rows[0]["Signature"]);
          imgStamp = bllBase.Byte(dtTemp03.Rows[0]["Stamp"]);
        }
        c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(imgSignature); c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
        c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(imgStamp);
        // If there are no bank rows, the report keeps only the header and images. The relations,
        // band bindings, grouping and filter below are all skipped.
        if (reportDataSet.Tables["CompanyBankDetails"].Rows.Count < 1)
        {
          return;
        }
        // Two child tables expose their key under another name, so they are renamed to "ID" to
        // match the column that the relations below pair with CompanyDetails.ID.
        reportDataSet.Tables["CompanySegmentDetails"].Columns["TabUniqueID"].ColumnName = "ID";
        reportDataSet.Tables["CompanySigantoryDetails"].Columns["ClientIdinTab"].ColumnName = "ID";
        reportDataSet.Tables["CompanyTaxDetails"].TableName = "CompanyTaxDetails";
        // By default, adding these relations creates a unique constraint on CompanyDetails.ID and
        // foreign-key constraints on the children. Duplicate parent IDs or child IDs without a
        // parent therefore make Add throw, and control goes to the catch.
        DataRelation relation1 = new DataRelation("PDFTab01", reportDataSet.Tables["CompanyDetails"].Columns["ID"], reportDataSet.Tables["CompanyBankDetails"].Columns["ID"]);
        DataRelation relation2 = new DataRelation("PDFTab02", reportDataSet.Tables["CompanyDetails"].Columns["ID"], reportDataSet.Tables["CompanySegmentDetails"].Columns["ID"]);
        DataRelation relation3 = new DataRelation("PDFTab03", reportDataSet.Tables["CompanyDetails"].Columns["ID"], reportDataSet.Tables["CompanySigantoryDetails"].Columns["ID"]);
        DataRelation relation4 = new DataRelation("PDFTab04", reportDataSet.Tables["CompanyDetails"].Columns["ID"], reportDataSet.Tables["CompanyTaxDetails"].Columns["ID"]);
        reportDataSet.Relations.Add(relation1); reportDataSet.Relations.Add(relation2); reportDataSet.Relations.Add(relation3); reportDataSet.Relations.Add(relation4);
        // From here on the code reads Rows[0] directly, so CompanyDetails must hold at least one
        // row.
        cc2969cf025c6f7edee77c900f1525ae6 = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddresSubdistrictVillage"].ToString().Trim();
        ctxtDirector1.Text = director1Name.Trim() == "" ? "" : director1Name.Trim();
        ctxtDirector2.Text = director2Name.Trim() == "" ? "" : director2Name.Trim();
        ctxtDirector3.Text = director3.Trim() == "" ? "" : director3.Trim();
        ctxtDirector4.Text = director4.Trim() == "" ? "" : director4.Trim();
        ctxtDirector5.Text = director5.Trim() == "" ? "" : director5.Trim();
        // A DataRow returns DBNull.Value, not null, for an empty cell. DBNull's ToString gives "",
        // so an empty cell produces a blank label.
        addressCityTownPinCode = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressCityTownPinCode"] == null ? ".." : reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressCityTownPinCode"].ToString().Trim();
        addressCountryCode = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressCountryCode"] == null ? ".." : reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressCountryCode"].ToString().Trim();
        c302f7bb5fcadf55e11308107d60b0f05 = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddresswardNo"] == null ? ".." : reportDataSet.Tables["CompanyDetails"].Rows[0]["AddresswardNo"].ToString().Trim();
        addressDistrictCode = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressDistrictCode"] == null ? ".." : reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressDistrictCode"].ToString().Trim();

        // Each ternary yields the trimmed text either way, so a whitespace-only value shows as
        // blank.
        ctxtAuthorizedSignatory1.Text = addressCityTownPinCode.Trim() == "" ? "" : addressCityTownPinCode.Trim();
        ctxtAuthorizedSignatory2.Text = addressCountryCode.Trim() == "" ? "" : addressCountryCode.Trim();
        ctxtAuthorizedSignatory3.Text = c302f7bb5fcadf55e11308107d60b0f05.Trim() == "" ? "" : c302f7bb5fcadf55e11308107d60b0f05.Trim();
        ctxtAuthorizedSignatory4.Text = addressDistrictCode.Trim() == "" ? "" : addressDistrictCode.Trim();

        c84b17a8bcfc229f0754c6cad2e51e092 = "Corporate Office : " + reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressBLOCK"].ToString().Trim();
        c8f623fc7141592ef5f6dfe46b9100725 = reportDataSet.Tables["CompanyDetails"].Rows[0]["CompanyName"].ToString().Trim();
        c04755ba503b6a733d17ce470b177d6db = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressCountry"].ToString().Trim();

        // The three parts are joined with fixed runs of spaces and appear on one line.
        xrLabel7.Text = c84b17a8bcfc229f0754c6cad2e51e092 + "         " + c8f623fc7141592ef5f6dfe46b9100725 + "            " + c04755ba503b6a733d17ce470b177d6db;
        placeInstalled = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddressStreet"].ToString().Trim();
        ctxtPlaceInstalled.Text = placeInstalled;
        companyPanNo = reportDataSet.Tables["CompanyDetails"].Rows[0]["AddresspositionPost"].ToString().Trim();
        ctxtCompanyPANNo.Text = "PAN No. :" + companyPanNo;
        // Parameters are read by position, with index 0 for the "For" company line and index 2 for
        // the special message. Reordering the report's parameters changes which text appears here.
        ctxtForCompanyName.Text = "For " + base.Parameters[0].Value.ToString().Trim();
        ctxtSpecialMessage.Text = base.Parameters[2].Value.ToString().Trim();
        // For firm number 6101, the directors caption and all five director fields are hidden.
        if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == 6101)
        {
          xrLabel35.Visible = false;
          ctxtDirector1.Visible = false; ctxtDirector2.Visible = false; ctxtDirector3.Visible = false; ctxtDirector4.Visible = false; ctxtDirector5.Visible = false;
        }
        // Each band's DataMember is a relation name, so the band iterates only the child rows of
        // the current CompanyDetails row.
        DataSource = reportDataSet;
        c73ccb0299901440ef26921d6c0f95253.DataMember = "PDFTab01";
        c73ccb0299901440ef26921d6c0f95253.DataSource = DataSource;
        c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "PDFTab03";
        c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = DataSource;
        ce0d25406b0e8ce31b034a2a40fba545a.DataMember = "PDFTab04";
        ce0d25406b0e8ce31b034a2a40fba545a.DataSource = DataSource;
        // Parameter 5 selects the group fields, and only the first branch whose text matches runs.
        // Any other value adds no grouping. AddRange appends, so running this handler again would
        // stack more group fields.
        if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "SegmentWise")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ID") });
        }
        else if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "SettlementNo")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("TDCSetNo") });
        }
        else if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "SettlementBillNoWise")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("SettlementTypeCode"), new GroupField("ID") });
        }
        else if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "SettlementBillNoWise")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("SettlementTypeCode"), new GroupField("TDCSetNo") });
        }
        else if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "SettlementInScripWise")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("SettlementTypeCode"), new GroupField("ID") });
        }
        else if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "SettlementInScripWise")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("SettlementTypeCode"), new GroupField("TDCSetNo") });
        }
        else if (((System.Object)base.Parameters[5].Value).ToString().Trim() == "ScripWise")
        {
          c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("TDCBillNo") });
        }


        // Parameter 8 is inserted verbatim after "IN", so it must already be a parenthesised
        // criteria list. For example, "(101, 102)" yields "[TDCBillNo] IN (101, 102)". An empty or
        // whitespace-only value leaves FilterString as it was.
        string strFilter = ((System.Object)base.Parameters[8].Value).ToString();
        if (!string.IsNullOrEmpty(strFilter.Trim()))
        {
          this.FilterString = "[TDCBillNo] IN " + strFilter + "";
        }
      }
      catch (Exception ex)
      {
        // The full exception, including its stack trace, goes to the trace listeners, and the
        // report still shows.
        System.Diagnostics.Trace.TraceError("NCDXCommodities report setup failed: " + ex);
      }
    }
    /// <summary>
    /// Setting these seven accumulators to zero each time the band is about to print makes the
    /// totals restart for every bank-details block rather than carrying over from the previous one.
    /// </summary>
    private void Company_Bank_Details_BeforePrint(object sender, CancelEventArgs e)
    {
      detailRowCount = 0.0;
      cc461b39952a68508cbeab56955d1c1f2 = 0.0;
      sellAmountTotal = 0.0;
      c05e1f9fd0dd2a281ad7d1862665c3e7f = 0.0;
      buyAmountTotal = 0.0;
      netQuantityTotal = 0.0;
      amountDifference = 0.0;
    }

    private void Company_Signatory_Details_BeforePrint(object sender, CancelEventArgs e)
    {
    }
  }
}
