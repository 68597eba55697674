/*
 * Prepares a voucher ledger report before it is rendered. AttachDatasource applies per-firm layout
 * and logo settings and calls ReportParameterSetup. It then loads the report DataSet from an XML
 * file if none is held yet, and fills the header and footer labels from the admin tables, using
 * fixed defaults when they are blank. When lcAAAA is set, it rebuilds the DataSet around that one
 * entry. Finally it binds the report and both sub-reports to the same DataSource through named
 * relations and shows or hides bands according to ParamShowSummaryOnly. Two BeforePrint handlers
 * adjust label text as each control prints.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger : SolvoRa.Report.ReportBase
    {
        public void AttachDatasource()
        {
            if (Evy.FirmNumber == "269111" || Evy.FirmNumber == "10715")
            {
                cellCreditTotal.TextFormatString = "{0:N2}";
                cellDebitTotal.TextFormatString = "{0:N2}";
                lblRunningCreditTotal.TextFormatString = "{0:N2}";
                lblRunningDebitTotal.TextFormatString = "{0:N2}";
            }
            if (Evy.FirmNumber == "12402") lblVoucherCreatedBy.Visible = true;
            if (Evy != null && Evy.FirmNumber == "12402")
            {
                ctxtFooterLine6.Visible = xrLabel18.Visible = ctxtFooterLine15.Visible = false;
                ctxtFooterLine14.Visible = ctxtFooterLine15.Visible;
                ctxtFooterLine13.Visible = ctxtFooterLine14.Visible;
                ctxtFooterLine12.Visible = ctxtFooterLine13.Visible;
                ctxtFooterLine11.Visible = ctxtFooterLine12.Visible;
                ctxtFooterLine10.Visible = ctxtFooterLine11.Visible;
                ctxtFooterLine9.Visible = ctxtFooterLine10.Visible;
                ctxtFooterLine8.Visible = ctxtFooterLine9.Visible;
                ctxtFooterLine7.Visible = ctxtFooterLine8.Visible;
                ctxtFooterLine6.Visible = ctxtFooterLine7.Visible;
            }
            // Runs before any Parameters[...] lookup below, which reads values this setup is
            // expected to have prepared.
            ReportParameterSetup();
            // The logo URL is fetched once and used by all branches. Only the default branch falls
            // back to stored images when the URL is blank.
            String lcClientLogo = HelperMethods.ClientLogoUrl(Evy.FirmNumber);
            if (Evy.FirmNumber == "392712")
            {
                imgLogo.Visible = true;
                picBrandLogo.Visible = false;
                imgLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                imgLogo.ImageUrl = lcClientLogo;
                imgLogo.Sizing = ImageSizeMode.ZoomImage;
                xrLabel25.StyleName = "PageFooterStyle";
                xrLabel25.StylePriority.UseBorderColor = false;
                xrLabel25.StylePriority.UseFont = false;
            }
            else
                if (Evy.FirmNumber == "12591")
            {
                picBrandLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
                picBrandLogo.LocationFloat = new DevExpress.Utils.PointFloat(24.58289F, 30.41665F);
                picBrandLogo.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                picBrandLogo.Sizing = ImageSizeMode.ZoomImage;
                picBrandLogo.StylePriority.UseBorders = false;
                picBrandLogo.ImageUrl = lcClientLogo;
            }
            else
            {
                picBrandLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
                picBrandLogo.LocationFloat = new DevExpress.Utils.PointFloat(24.58289F, 30.41665F);
                picBrandLogo.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                picBrandLogo.Sizing = ImageSizeMode.StretchImage;
                picBrandLogo.StylePriority.UseBorders = false;

                if (!string.IsNullOrWhiteSpace(lcClientLogo))
                {
                    picBrandLogo.ImageUrl = lcClientLogo;
                }
                else
                {
                     // Fallback order is the firmLogo stream when it has content, then
                     // modifiedFirmLogo. If neither is present, the designer image is left
                     // unchanged.
                     if (firmLogo != null && firmLogo.Length > 0)
                       picBrandLogo.Image = Image.FromStream(firmLogo);
                    else if(modifiedFirmLogo != null)
                    picBrandLogo.Image = modifiedFirmLogo;
                }
            }

            // Loads data only when none was supplied and a file is selected. Path.GetFileName
            // keeps only the file name, so the file is always read from the download folder. Later
            // steps dereference moRpt, so it must be non-null after this point.
            if (moRpt == null && !String.IsNullOrWhiteSpace(Convert.ToString(cboFileList.Value)))
            {
                moRpt = new DataSet();
                moRpt.ReadXml(bllBase.getDownloadPath("", false) + Path.GetFileName(cboFileList.Value.ToString()));
            }

            // A value of 1 ties both page-info controls to GroupVoucher, so their page counts are
            // reckoned per voucher group instead of across the whole document.
            if (Convert.ToDouble(Parameters["ParamIsOpening"].Value) == 1)
            {
                xrPageInfo7.RunningBand = GroupVoucher;
                xrPageInfo4.RunningBand = GroupVoucher;
            }
            else
            {
                xrPageInfo4.RunningBand = null;
                xrPageInfo7.RunningBand = null;
            }

            if (!Convert.ToBoolean(Parameters["ParamIsCompanyNamePrint"].Value))
            {
                xrLabel50.Visible = false;
                xrPageInfo7.Visible = false;
                xrLabel41.Visible = false;
                xrLabel43.Visible = false;
            }

            // Takes the tax number from the first admin row only. Later rows are ignored.
            if (moRpt.Tables["tblLDAdmin"] != null && moRpt.Tables["tblLDAdmin"].Rows.Count > 0)
                lcCompanayPANNo = moRpt.Tables["tblLDAdmin"].Rows[0]["TaxNumber"].ToString().Trim();

            if (moRpt.Tables["tblPrincipleDef"] != null && moRpt.Tables["tblPrincipleDef"].Rows.Count > 0)
            {
                lcComplianceOfficer = moRpt.Tables["tblPrincipleDef"].Rows[0]["ComplianceOfficer"].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables["tblPrincipleDef"].Rows[0]["ComplianceEmailId"].ToString().Trim();
                lcComplianceContact = moRpt.Tables["tblPrincipleDef"].Rows[0]["ComplianceContact"].ToString().Trim();
            }

            if (moRpt.Tables["tblLDAdmin"] != null && moRpt.Tables["tblLDAdmin"].Rows.Count > 0)
            {
                // Headers and messages also come from the first admin row. Any value left blank
                // here falls back to the default texts below.
                lcHeader1 = moRpt.Tables["tblLDAdmin"].Rows[0]["Header1"].ToString().Trim();
                lcHeader2 = moRpt.Tables["tblLDAdmin"].Rows[0]["Header2"].ToString().Trim();
                lcHeader3 = moRpt.Tables["tblLDAdmin"].Rows[0]["Header3"].ToString().Trim();

                lcLastLine1 = moRpt.Tables["tblLDAdmin"].Rows[0]["Message1"].ToString().Trim();
                lcLastLine2 = moRpt.Tables["tblLDAdmin"].Rows[0]["Message2"].ToString().Trim();
                lcLastLine3 = moRpt.Tables["tblLDAdmin"].Rows[0]["Message3"].ToString().Trim();
                lcLastLine4 = moRpt.Tables["tblLDAdmin"].Rows[0]["Message4"].ToString().Trim();
                lcLastLine5 = moRpt.Tables["tblLDAdmin"].Rows[0]["Message5"].ToString().Trim();
            }

            if (!string.IsNullOrWhiteSpace(lcHeader1)) { xrLabel56.Text = lcHeader1; }
            else { xrLabel56.Text = "Highly confidential"; }            

            if (!string.IsNullOrWhiteSpace(lcHeader2)) { xrLabel57.Text = lcHeader2; }
            else { xrLabel57.Text = "Periodic update of application progress"; }

            if (!string.IsNullOrWhiteSpace(lcHeader3)) { xrLabel58.Text = lcHeader3; }
            else { xrLabel58.Text = "Prepared on "; }            

            if (!string.IsNullOrWhiteSpace(lcLastLine1)) { ctxtFooterLine1.Text = lcLastLine1; }
            else { ctxtFooterLine1.Text = "For any information, please write to us at  or kindly contact your account manager"; }

            if (!string.IsNullOrWhiteSpace(lcLastLine1)) ctxtFooterLine2.Text = lcLastLine2;
            else { ctxtFooterLine2.Text = "** This is computer generated Voucher and does not require any signature"; }

            if (!string.IsNullOrWhiteSpace(lcLastLine1)) ctxtFooterLine3.Text = lcLastLine3;
            else { ctxtFooterLine3.Text = "Powered by LD Accounting - Visit www.taldetia.com"; }

            if (!string.IsNullOrWhiteSpace(lcLastLine1)) ctxtFooterLine4.Text = lcLastLine4;
            else { ctxtFooterLine4.Text = "<Company Details>"; }

            if (!string.IsNullOrWhiteSpace(lcLastLine1)) ctxtFooterLine5.Text = lcLastLine5;
            else { ctxtFooterLine5.Text = " "; }

            ctxtSpecialMessage.Text = Convert.ToString(Parameters["ParamSpecialMessage"].Value);

            if (moRpt.Tables["tblMasterVoucher"] != null && moRpt.Tables["tblMasterVoucher"].Columns.Contains("OutSideLawfullyPaidFound") && moRpt.Tables["tblMasterVoucher"].Rows.Count > 0)
                ctxtFooterLine14.Text = "Unlawful activities found outside the company : " + moRpt.Tables["tblMasterVoucher"].Rows[0]["OutSideLawfullyPaidFound"].ToString();

            ctxtFooterLine15.Text = "PAN NUMBER : " + lcCompanayPANNo;

            if (Convert.ToBoolean(Parameters["ParamIsVoucherTracked"].Value)) Watermark.Visible = true;

            // Single-entry mode: builds a new DataSet holding only rows for lcAAAA and replaces
            // moRpt with it. Tables are addressed by position, so moRpt must hold at least five
            // tables in this order: master, matching, bill detail, principle, admin.
            if (!string.IsNullOrWhiteSpace(lcAAAA))
            {
                // Doubling apostrophes keeps the key a valid string literal inside the Select
                // filter expression. For example, A'1 becomes 'A''1'.
                string lcEntryFilter = lcAAAA.Replace("'", "''");

                DataSet loInfoSet = new DataSet();
                DataTable dt1 = new DataTable();

                DataRow[] row1 = moRpt.Tables[0].Select("EntryID ='" + lcEntryFilter + "'");
                if (row1.Length != 0)
                {
                    // CopyToDataTable throws on an empty row set, so Clone is used when nothing
                    // matches. Clone gives an empty table with the same columns, which the
                    // relations still need.
                    dt1 = moRpt.Tables[0].Select("EntryID ='" + lcEntryFilter + "'").CopyToDataTable();
                }
                else
                {
                    dt1 = moRpt.Tables[0].Clone();
                }

                DataTable dt22 = new DataTable();
                DataRow[] row2 = moRpt.Tables[1].Select("masterid ='" + lcEntryFilter + "'");
                if (row2.Length != 0)
                {
                    dt22 = moRpt.Tables[1].Select("masterid ='" + lcEntryFilter + "'").CopyToDataTable();
                }
                else
                {
                    dt22 = moRpt.Tables[1].Clone();
                }

                DataTable dt32 = new DataTable();
                DataRow[] row3 = moRpt.Tables[2].Select("billmaster ='" + lcEntryFilter + "'");
                if (row3.Length != 0)
                {
                    dt32 = moRpt.Tables[2].Select("billmaster ='" + lcEntryFilter + "'").CopyToDataTable();
                }
                else
                {
                    dt32 = moRpt.Tables[2].Clone();
                }

                // Tables 3 and 4 are copied whole, not filtered. A copy is needed because a
                // DataTable can belong to only one DataSet, so the originals cannot be added to
                // loInfoSet.
                DataTable dt4 = moRpt.Tables[3].Rows.Count != 0 ? moRpt.Tables[3].Select().CopyToDataTable() : moRpt.Tables[3].Clone();
                DataTable dt5 = moRpt.Tables[4].Rows.Count != 0 ? moRpt.Tables[4].Select().CopyToDataTable() : moRpt.Tables[4].Clone();

                loInfoSet.Tables.Add(dt1);
                loInfoSet.Tables.Add(dt22);
                loInfoSet.Tables.Add(dt32);
                loInfoSet.Tables.Add(dt4);
                loInfoSet.Tables.Add(dt5);

                //Rename the tables so that relations can be made appropriately
                loInfoSet.Tables[0].TableName = "tblMasterVoucher";
                loInfoSet.Tables[1].TableName = "tblInvoiceMatching";
                loInfoSet.Tables[2].TableName = "tblBillDetailMaster";
                loInfoSet.Tables[3].TableName = "tblPrincipleDef";
                loInfoSet.Tables[4].TableName = "tblLDAdmin";

                // These relation names must match the sub-report DataMember values set after
                // binding. With default constraints, adding a relation requires the EntryID values
                // in the filtered master table to be unique, and every child key to exist in the
                // parent.
                DataRelation eidrelation3 = new DataRelation("eidrelation", loInfoSet.Tables["tblMasterVoucher"].Columns["EntryID"], loInfoSet.Tables["tblInvoiceMatching"].Columns["masterid"]);
                DataRelation eidrelationbillreference = new DataRelation("eidrelation2", loInfoSet.Tables["tblMasterVoucher"].Columns["EntryID"], loInfoSet.Tables["tblBillDetailMaster"].Columns["billmaster"]);

                loInfoSet.Relations.Add(eidrelation3);
                loInfoSet.Relations.Add(eidrelationbillreference);

                //This line helps in printing single voucher.
                moRpt = loInfoSet;
            }

            // In both modes the sub-reports resolve their rows through eidrelation and
            // eidrelation2 on this DataSource. The full, unfiltered data set therefore has to
            // carry relations with those names too.
            DataSource = moRpt;
            subReportInvoiceMatching.DataMember = "eidrelation";
            subReportInvoiceMatching.DataSource = DataSource;
            subReportBillReference.DataMember = "eidrelation2";
            subReportBillReference.DataSource = DataSource;
            if (Evy.FirmNumber == "257087")
            {
                picSwachBharat.Visible = true;
                picICAILogo.Visible = false;
                xrLabel9.Visible = false;
            }
            // When ParamShowSummaryOnly is false, the voucher and summary bands are hidden. When
            // it is true, they are shown and the reconciliation sub-report header is hidden
            // instead.
            if (Convert.ToBoolean(ParamShowSummaryOnly.Value) == false)
            {

                // This check uses lcLicVal, not FirmNumber. It is repeated in both branches so the
                // group header repeats on each page for those values whichever mode is chosen.
                if (Evy.lcLicVal == "10715" || Evy.lcLicVal == "11300")
                    GroupHeader1.RepeatEveryPage = true;

                GroupVoucher.Visible = false;
                GroupFooter1.Visible = false;
                GroupReferenceSummary.Visible = false;
                GroupReferenceSummary2.Visible = false;
                SubreportSummary.Visible = false;
                // Each GroupFooter2 starts a new page except the first, so the first group footer
                // never opens with a blank page.
                GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            else
            {
                grpHeaderSubRptRecon.Visible = false;

                if (Evy.lcLicVal == "10715" || Evy.lcLicVal == "11300")
                    GroupHeader1.RepeatEveryPage = true;

                GroupVoucher.Visible = true;
                GroupHeader1.Visible = true;
                GroupFooter1.Visible = true;
                // Clearing GroupFooter1's page break lets voucher footers run on without forcing a
                // new page.
                GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
        }

        /// <summary>
        /// Overwrites the company name only when the parameter has a value. Otherwise the control
        /// keeps its designer text.
        /// </summary>
        private void ctxtCompanyName_BeforePrint(Object sender, CancelEventArgs e)
        {
            if (ParamCompanyName.Value != null)
            {
                ctxtCompanyName.Text = ParamCompanyName.Value.ToString();
            }
        }

        private void cellContactPerson_BeforePrint(Object sender, CancelEventArgs e)
        {
            // This handler trims the compliance contact label, not the cell that raised the event.
            ctxtComplianceContact.Text = ctxtComplianceContact.Text.ToString().Trim();
        }
    }
}
