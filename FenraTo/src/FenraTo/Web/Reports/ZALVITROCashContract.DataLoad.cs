/*
 * Fills a contract-note report just before it prints. It loads the DataSet, falling back to an XML
 * file when loading yields no tables, and copies company header text, images and colours into
 * labels. It then links Table6 to three child tables by FSOCONTNUM, binds the nested reports to
 * those relations, picks group fields from ShowRecod and applies an optional pscant filter. Column
 * renames must run before the relations are built, and the relations must exist before the nested
 * reports bind to them by name.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using BLL;
using System.Data.SqlClient;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Web;

namespace FenraTo.Web.Reports
{
    public partial class ZALVITROCashContract : SolvoRa.Report.ReportBase
    {

        /// <summary>
        /// Tables are looked up by their generated names (Table3, Table5, Table6 and others), so
        /// the steps below depend on LoadData or the XML file producing those names.
        /// </summary>
        private void ZALVITROCashContract_BeforePrint(object sender, System.EventArgs e)
        {
           
            LoadData();
            // When the DataSet has no tables and a path is given, the data is read from XML in the
            // download folder; Path.GetFileName keeps only the file name, so a value of
            // "x\\y\\data.xml" reads data.xml from that folder.
            if (ds_ZALVITROCashContract.Tables.Count < 1 && parameterHTMLPath.Value.ToString() != "")
            {
                ds_ZALVITROCashContract = new DataSet();
                ds_ZALVITROCashContract.ReadXml(bllBase.getDownloadPath("") + Path.GetFileName(Convert.ToString(parameterHTMLPath.Value.ToString())));
            }
            byte[] CompanyByteLogo = null;
            byte[] CompanyByteSign = null;

            DataTable dtTradingMemberName = ds_ZALVITROCashContract.Tables["Table5"];
            // The colours are read from column index 5 of rows 34 and 35, so they are set only
            // when the table has at least 36 rows; otherwise both colour fields keep their
            // previous values.
            if (dtTradingMemberName.Rows.Count > 35)
            {
                CompanySeconadryColor = dtTradingMemberName.Rows[34][5].ToString();
                CompanyPrimaryColor = dtTradingMemberName.Rows[35][5].ToString();
            }

            DataTable dt_CP = ds_ZALVITROCashContract.Tables["Table3"];
            // If Table3 has no rows, the labels stay unchanged and both byte arrays are still null
            // when they are passed to byteArrayToImage.
            if (dt_CP.Rows.Count > 0)
            {
                parameterCompanyName.Value = dt_CP.Rows[0]["FDLNAME"].ToString();
                ctxtCorporateOfficeAddress.Text = dt_CP.Rows[0]["FDLADDR1"].ToString();
                ctxtOfficeAddress.Text = dt_CP.Rows[0]["FDLADDR2"].ToString();
                ctxtComplianceOfficer.Text = dt_CP.Rows[0]["FDLEMAIL"].ToString();
                ctxtCompanyWebSite.Text = (dt_CP.Rows[0]["FDLWEBSITE"].ToString().ToUpper().Contains("HTTPS://") ? "" : "https://") + dt_CP.Rows[0]["FDLWEBSITE"].ToString();
                ctxtCompanyEmailID.Text = "E-mail : " + dt_CP.Rows[0]["FDLEMAIL"].ToString();
                CompanyByteLogo = bllBase.Byte(dt_CP.Rows[0]["FDLLOGO"]);
                CompanyByteSign = bllBase.Byte(dt_CP.Rows[0]["FDLESIGN"]);
            }
            xrSideImg.Image = byteArrayToImage(CompanyByteLogo);
            xrSideImg.Sizing = ImageSizeMode.StretchImage;
            xrLogo.Image = byteArrayToImage(CompanyByteSign);

            // If Table17 has no rows, the method stops here, so the relations, nested bindings,
            // grouping and filter are never set, while the header set above still shows.
            if (!(ds_ZALVITROCashContract.Tables["Table17"].Rows.Count > 0)) { return; }

            #region table Coulmn name replace
            // A FSOCODE column in Table17 is taken to mean that Table62 and Table59 also use
            // FSOCODE and that the settlement data sits in Table60. Renaming Table60 to Table37
            // lets the settlement lookup below find it.
            if (ds_ZALVITROCashContract.Tables["Table17"].Columns.Contains("FSOCODE"))
            {
                ds_ZALVITROCashContract.Tables["Table17"].Columns["FSOCODE"].ColumnName = "FSOCONTNUM"; 
                ds_ZALVITROCashContract.Tables["Table62"].Columns["FSOCODE"].ColumnName = "FSOCONTNUM";
                ds_ZALVITROCashContract.Tables["Table59"].Columns["FSOCODE"].ColumnName = "FSOCONTNUM";
                ds_ZALVITROCashContract.Tables["Table60"].TableName = "Table37";
            }
            #endregion

            // The default constructor creates constraints when the relation is added, so a
            // duplicate FSOCONTNUM in Table6, or a child row with no matching parent, makes Add
            // throw.
            DataRelation O_Rel_Invidual = new DataRelation("SOancoInvidualperson", ds_ZALVITROCashContract.Tables["Table6"].Columns["FSOCONTNUM"], ds_ZALVITROCashContract.Tables["Table17"].Columns["FSOCONTNUM"]);
            DataRelation O_Rel_nonInvidual = new DataRelation("SOancoNonInvidual", ds_ZALVITROCashContract.Tables["Table6"].Columns["FSOCONTNUM"], ds_ZALVITROCashContract.Tables["Table62"].Columns["FSOCONTNUM"]);
            DataRelation O_Rel_Image = new DataRelation("SOancoImage", ds_ZALVITROCashContract.Tables["Table6"].Columns["FSOCONTNUM"], ds_ZALVITROCashContract.Tables["Table59"].Columns["FSOCONTNUM"]);

            ds_ZALVITROCashContract.Relations.Add(O_Rel_Invidual);
            ds_ZALVITROCashContract.Relations.Add(O_Rel_nonInvidual);
            ds_ZALVITROCashContract.Relations.Add(O_Rel_Image);


            equalTaxpr = Convert.ToDouble(ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLSTAXPR"].ToString().Trim());
            strTradingNM = "TRADING MEMBER – NUCLEUS TRADING SYSTEM - " + ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLTMAICODE"].ToString().Trim();
            strTradingativCDDD1 = "TRADING ACTIVITY CODE- " + ds_ZALVITROCashContract.Tables["Table6"].Rows[0]["FSOTACD"].ToString().Trim();
            strDetails = "DETAILS OF CORRESPONDING AGENCY BUSINESS - " + ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLCRPAGENBUSC"].ToString().Trim();
            // The three prefixed parts are joined with ", ". For example, codes A1, B2 and C3 give
            // "TRADING MEMBER – NUCLEUS TRADING SYSTEM - A1, TRADING ACTIVITY CODE- B2, DETAILS OF
            // CORRESPONDING AGENCY BUSINESS - C3".
            ctxtTradingMemberID.Text = strTradingNM + ", " + strTradingativCDDD1 + ", " + strDetails;
            companyServiceTexSrnNo = ds_ZALVITROCashContract.Tables["Table5"].Rows[0]["FDLSERTAXNO"].ToString().Trim();
            ctxtSTaxRegn.Text = "SERVICE TAX REGISTRATION - " + ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLSERTAXRGN"].ToString().Trim();
            companyGSRNo = ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLGST1_22"].ToString().Trim();
            panNo = ds_ZALVITROCashContract.Tables["Table5"].Rows[0]["FSOPANGIRNO"].ToString().Trim();
            ctxtCompanyPANNo.Text = "PAN NO - " + panNo;
            authPerson = ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FSOAUTPER1"] == null ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FSOAUTPER1"].ToString().Trim();
            authPosition = ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FSOAUTPER2"] == null ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FSOAUTPER2"].ToString().Trim();

            ctxtAuthorizedSignatory1.Text = authPerson;
            ctxtAuthorizedSignatory2.Text = authPosition;

            sAccounNo = ds_ZALVITROCashContract.Tables["Table5"].Rows[0]["PLACEINSTALLED"].ToString().Trim();
            ctxtPlaceInstalled.Text = sAccounNo;
            // The settlement fields are read only when Table37 exists and has rows; otherwise
            // StrSettZALVITRONo keeps whatever value it already held when it is copied to the
            // label below.
            if (ds_ZALVITROCashContract.Tables.Contains("Table37") && (ds_ZALVITROCashContract.Tables["Table37"].Rows.Count > 0))
            {
                StrSettZALVITRONo = ds_ZALVITROCashContract.Tables["Table37"].Rows[0]["CSEBSENO"].ToString().Trim();
                StrSettZALVITRODt = Convert.ToDateTime(ds_ZALVITROCashContract.Tables["Table37"].Rows[0]["CSEBSEDTT"]);
            }
            ctxtSettlementNo.Text = StrSettZALVITRONo;
            
            strdir1 = (ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEFST"] == null) ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEFST"].ToString().Trim();
            strdir2 = (ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEND"] == null) ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEND"].ToString().Trim();
            strdir3 = (ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMETHI"] == null) ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMETHI"].ToString().Trim();
            strdir4 = (ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEFUR"] == null) ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEFUR"].ToString().Trim();
            strdir5 = (ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEFIF"] == null) ? "" : ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLDIRNAMEFIF"].ToString().Trim();

                // Either branch yields the trimmed name, so a blank name shows as empty text.
                ctxtDirector1.Text = (strdir1.Trim() == "" ? "" : strdir1.Trim());
                ctxtDirector2.Text = (strdir2.Trim() == "" ? "" : strdir2.Trim());
                ctxtDirector3.Text = (strdir3.Trim() == "" ? "" : strdir3.Trim());
                ctxtDirector4.Text = (strdir4.Trim() == "" ? "" : strdir4.Trim());
                ctxtDirector5.Text = (strdir5.Trim() == "" ? "" : strdir5.Trim());

            ctxtForCompanyName.Text = "FOR::" + Parameters["paraCompanyID"].Value.ToString().Trim();
            ctxtSpecialMessage.Text = Parameters["ShowSpecialMsg"].Value.ToString().Trim();
            
            tradingMemberZALVITRONoZALVITRO = "Trading Member ZALVITRO No :  " + ds_ZALVITROCashContract.Tables["Table3"].Rows[0]["FDLTMAICODE"].ToString().Trim();
            
            // For this firm number, the directors label and all five director fields are hidden
            // even though they were filled above.
            if (clsProjectSession.FirmNumber == "12402")
            {
                xrLabel35.Visible = false;
                ctxtDirector1.Visible = false;
                ctxtDirector2.Visible = false;
                ctxtDirector3.Visible = false;
                ctxtDirector4.Visible = false;
                ctxtDirector5.Visible = false;
            }
            #region Biindings
            // The nested reports take relation names as their DataMember, so they reach Table17
            // and Table59 rows through their Table6 parent by FSOCONTNUM rather than listing the
            // whole child table.
            this.DataSource = ds_ZALVITROCashContract;
            this.ZALVITROContractXReport5.DataMember = "SOancoInvidualperson";
            this.ZALVITROContractXReport5.DataSource = this.DataSource;


            this.ZALVITROContractXReport2.DataMember = "SOancoImage";
            this.ZALVITROContractXReport2.DataSource = this.DataSource;

            #endregion
           
            // ShowRecod picks the grouping: 1 groups by FSOCONTNUM, 2 by FSODBNO, 3 and 4 by
            // FSOACCTCD then FSOCONTNUM or FSODBNO, 5 and 7 by FSOACCTCDL then FSOCONTNUM or
            // FSODBNO, and 6 by pscant. Any other value adds no group field, and AddRange appends
            // to fields already present.
            if (Parameters["ShowRecod"].Value.ToString().Trim() == "1")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("FSOCONTNUM", XRColumnSortOrder.Ascending) });
            }
            else if (Parameters["ShowRecod"].Value.ToString().Trim() == "2")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("FSODBNO", XRColumnSortOrder.Ascending) });

            }
            else if (Parameters["ShowRecod"].Value.ToString().Trim() == "3")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("FSOACCTCD", XRColumnSortOrder.Ascending),
           new GroupField("FSOCONTNUM", XRColumnSortOrder.Ascending)});
            }
            else if (Parameters["ShowRecod"].Value.ToString().Trim() == "4")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("FSOACCTCD", XRColumnSortOrder.Ascending),
           new GroupField("FSODBNO", XRColumnSortOrder.Ascending)});
            }
            else if (Parameters["ShowRecod"].Value.ToString().Trim() == "5")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("FSOACCTCDL", XRColumnSortOrder.Ascending),
           new GroupField("FSOCONTNUM", XRColumnSortOrder.Ascending)});
            }
            else if (Parameters["ShowRecod"].Value.ToString().Trim() == "7")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("FSOACCTCDL", XRColumnSortOrder.Ascending),
           new GroupField("FSODBNO", XRColumnSortOrder.Ascending)});
            }
            else if (Parameters["ShowRecod"].Value.ToString().Trim() == "6")
            {
                GroupHeaderBand1.GroupFields.AddRange(new GroupField[] { new GroupField("pscant", XRColumnSortOrder.Ascending)});
            }

            // A non-blank pscant keeps only rows whose pscant equals it. Single quotes are doubled
            // so the value stays one string literal in the filter, so a'b becomes 'a''b'. The
            // blank check trims the value but the filter uses it untrimmed.
            string pscant1 = Parameters["pscant"].Value.ToString();
            if (!string.IsNullOrEmpty(pscant1.Trim()))
            {
                this.FilterString =  " [pscant] = '" + pscant1.Replace("'", "''") + "'";
            }

        }


        
     
    }
}
