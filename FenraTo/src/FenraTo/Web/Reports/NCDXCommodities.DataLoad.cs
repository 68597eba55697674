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
    private void NCDXCommodities_ParametersRequestBeforeShow(object sender, EventArgs e)
    {
      try
      {
        GetAssignedImagesFromTables();
        string strPath = HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
        if (!string.IsNullOrWhiteSpace(strPath)) c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = strPath;
        if (c8efb8def4ac448c32d69dc396fcf246d.Tables.Count < 1 && ((System.Object)c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString() != "")
        {
          c8efb8def4ac448c32d69dc396fcf246d = new DataSet();
          // When no tables are loaded yet and the parameter holds a file name, the data set is
          // read from the download folder; Path.GetFileName keeps only the file name, so any
          // directory part in the parameter value is dropped.
          var xmlX = c8efb8def4ac448c32d69dc396fcf246d.ReadXml(bllBase.getDownloadPath("") + Path.GetFileName(Convert.ToString(((System.Object)c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString())));
        }

        Byte[] imgSignature = null, imgStamp = null;
        System.Data.DataTable dtTemp03 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"];
        // Signature and stamp bytes stay null when CompanyDetails has no rows, and are then handed
        // to byteArrayToImage as null.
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
        // Without bank rows the relations, directors, signatories, grouping and filter are all
        // skipped, leaving only the header fields filled above.
        if (c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyBankDetails"].Rows.Count < 1)
        {
          return;
        }
        // Renaming these key columns to "ID" lets each DataRelation below pair CompanyDetails.ID
        // with a column of the same name in every child table.
        c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanySegmentDetails"].Columns["TabUniqueID"].ColumnName = "ID";
        c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanySigantoryDetails"].Columns["ClientIdinTab"].ColumnName = "ID";
        c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyTaxDetails"].TableName = "CompanyTaxDetails";
        // The relation names PDFTab01 to PDFTab04 are used as DataMember values further down, so
        // renaming a relation means changing the matching DataMember too.
        DataRelation relation1 = new DataRelation("PDFTab01", c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Columns["ID"], c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyBankDetails"].Columns["ID"]);
        DataRelation relation2 = new DataRelation("PDFTab02", c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Columns["ID"], c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanySegmentDetails"].Columns["ID"]);
        DataRelation relation3 = new DataRelation("PDFTab03", c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Columns["ID"], c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanySigantoryDetails"].Columns["ID"]);
        DataRelation relation4 = new DataRelation("PDFTab04", c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Columns["ID"], c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyTaxDetails"].Columns["ID"]);
        // Adding a relation checks that the parent and child columns have the same type, and by
        // default adds constraints, so a child row whose ID has no parent row makes this call
        // throw into the empty catch.
        c8efb8def4ac448c32d69dc396fcf246d.Relations.Add(relation1); c8efb8def4ac448c32d69dc396fcf246d.Relations.Add(relation2); c8efb8def4ac448c32d69dc396fcf246d.Relations.Add(relation3); c8efb8def4ac448c32d69dc396fcf246d.Relations.Add(relation4);
        // Every Rows[0] read from here on assumes CompanyDetails has at least one row; with none,
        // the exception lands in the empty catch and the rest of the setup is skipped.
        cc2969cf025c6f7edee77c900f1525ae6 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddresSubdistrictVillage"].ToString().Trim();
        ctxtDirector1.Text = cc93d56cf4c0a892b4db1501adede7a4c.Trim() == "" ? "" : cc93d56cf4c0a892b4db1501adede7a4c.Trim();
        ctxtDirector2.Text = c678f3eda48c218ea1c7ca14fd152ff02.Trim() == "" ? "" : c678f3eda48c218ea1c7ca14fd152ff02.Trim();
        ctxtDirector3.Text = c4faea5a0c57c042253800ed951b09d40.Trim() == "" ? "" : c4faea5a0c57c042253800ed951b09d40.Trim();
        ctxtDirector4.Text = cf38a60a2964521515dfb450487d033e5.Trim() == "" ? "" : cf38a60a2964521515dfb450487d033e5.Trim();
        ctxtDirector5.Text = c507b2cea841bd97778ef68852ad8582a.Trim() == "" ? "" : c507b2cea841bd97778ef68852ad8582a.Trim();
        // A DataRow field that holds a database null returns DBNull.Value, not null, so the ".."
        // fallback is not used for it and the ToString of DBNull gives an empty string instead.
        c770f5a4fb78349a5b82a3d4423f27354 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressCityTownPinCode"] == null ? ".." : c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressCityTownPinCode"].ToString().Trim();
        c0449f508140d873f2a96e0ceab6f53ea = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressCountryCode"] == null ? ".." : c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressCountryCode"].ToString().Trim();
        c302f7bb5fcadf55e11308107d60b0f05 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddresswardNo"] == null ? ".." : c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddresswardNo"].ToString().Trim();
        c1e1b99e826ad6d5b5c8e3e7e1b29c168 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressDistrictCode"] == null ? ".." : c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressDistrictCode"].ToString().Trim();

        ctxtAuthorizedSignatory1.Text = c770f5a4fb78349a5b82a3d4423f27354.Trim() == "" ? "" : c770f5a4fb78349a5b82a3d4423f27354.Trim();
        ctxtAuthorizedSignatory2.Text = c0449f508140d873f2a96e0ceab6f53ea.Trim() == "" ? "" : c0449f508140d873f2a96e0ceab6f53ea.Trim();
        ctxtAuthorizedSignatory3.Text = c302f7bb5fcadf55e11308107d60b0f05.Trim() == "" ? "" : c302f7bb5fcadf55e11308107d60b0f05.Trim();
        ctxtAuthorizedSignatory4.Text = c1e1b99e826ad6d5b5c8e3e7e1b29c168.Trim() == "" ? "" : c1e1b99e826ad6d5b5c8e3e7e1b29c168.Trim();

        c84b17a8bcfc229f0754c6cad2e51e092 = "Corporate Office : " + c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressBLOCK"].ToString().Trim();
        c8f623fc7141592ef5f6dfe46b9100725 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["CompanyName"].ToString().Trim();
        c04755ba503b6a733d17ce470b177d6db = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressCountry"].ToString().Trim();

        // The runs of spaces set the gaps between the office text, the company name and the
        // country within this single label.
        xrLabel7.Text = c84b17a8bcfc229f0754c6cad2e51e092 + "         " + c8f623fc7141592ef5f6dfe46b9100725 + "            " + c04755ba503b6a733d17ce470b177d6db;
        c2914915585e70e6c6695ef949f45ffdc = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddressStreet"].ToString().Trim();
        ctxtPlaceInstalled.Text = c2914915585e70e6c6695ef949f45ffdc;
        c46c1563aac82dda91a4a8d70b69165c4 = c8efb8def4ac448c32d69dc396fcf246d.Tables["CompanyDetails"].Rows[0]["AddresspositionPost"].ToString().Trim();
        ctxtCompanyPANNo.Text = "PAN No. :" + c46c1563aac82dda91a4a8d70b69165c4;
        ctxtForCompanyName.Text = "For " + base.Parameters[0].Value.ToString().Trim();
        ctxtSpecialMessage.Text = base.Parameters[2].Value.ToString().Trim();
        // For firm 6101 the director lines and xrLabel35 are hidden; the director text is still
        // set above.
        if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == 6101)
        {
          xrLabel35.Visible = false;
          ctxtDirector1.Visible = false; ctxtDirector2.Visible = false; ctxtDirector3.Visible = false; ctxtDirector4.Visible = false; ctxtDirector5.Visible = false;
        }
        DataSource = c8efb8def4ac448c32d69dc396fcf246d;
        c73ccb0299901440ef26921d6c0f95253.DataMember = "PDFTab01";
        c73ccb0299901440ef26921d6c0f95253.DataSource = DataSource;
        c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "PDFTab03";
        c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = DataSource;
        ce0d25406b0e8ce31b034a2a40fba545a.DataMember = "PDFTab04";
        ce0d25406b0e8ce31b034a2a40fba545a.DataSource = DataSource;
        // Parameters[5] picks the grouping. Each branch compares the trimmed text exactly, so a
        // value that matches no branch adds no group field at all.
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


        // Parameters[8] is put straight into the IN clause, so it must already be a full bracketed
        // list of values in the report's filter syntax, for example "(101, 102)".
        string strFilter = ((System.Object)base.Parameters[8].Value).ToString();
        if (!string.IsNullOrEmpty(strFilter.Trim()))
        {
          this.FilterString = "[TDCBillNo] IN " + strFilter + "";
        }
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.TraceError("NCDXCommodities report setup failed: " + ex);
      }
    }
    /// <summary>
    /// Sets these running totals back to zero each time the bank details band is about to print, so
    /// sums from the previous company row are not carried forward.
    /// </summary>
    private void Company_Bank_Details_BeforePrint(object sender, CancelEventArgs e)
    {
      ca5d6d7b2a563df1157062840a24b8f0f = 0.0;
      cc461b39952a68508cbeab56955d1c1f2 = 0.0;
      c20518da21b43e93cfa4d49d42b7ee6ea = 0.0;
      c05e1f9fd0dd2a281ad7d1862665c3e7f = 0.0;
      cefc0412a5b81acbc17aadf5769bbdba7 = 0.0;
      cef1a5a202050d1184531e94fc3818c08 = 0.0;
      cfb672a117a636f815626d073b7a3f8cf = 0.0;
    }

    private void Company_Signatory_Details_BeforePrint(object sender, CancelEventArgs e)
    {
    }
  }
}
