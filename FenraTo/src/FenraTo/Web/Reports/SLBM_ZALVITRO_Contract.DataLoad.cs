/*
 * Prepares a DevExpress contract-note report from a DataSet and resets running totals as bands
 * finish printing. The main BeforePrint handler loads data from an XML file when the DataSet has
 * no tables. It then fills header and footer images and office labels, and renames key columns so
 * every child table shares UserIDPartyCode. Next it relates those tables to SpecialMessage, binds
 * the report and its sub-bands, and applies grouping and a client filter from report parameters.
 * The AfterPrint handlers zero per-group and grand totals, and the smaller handlers copy label
 * text between controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System.Linq;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class SLBM_ZALVITRO_Contract : ReportBase
    {
        private void SLBM_TradingContractNote_BeforePrint(object sender, System.EventArgs e)
        {

            // Any exception below ends setup at that point and is passed on to the caller, and the
            // steps after it do not run.
            try
            {

                CheckReportProperty();

                // The logo URL is assigned only when it is non-blank, so an empty result leaves
                // the control's current ImageUrl in place.
                var ClientImage = ExtensionMethods.HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
                if (!string.IsNullOrWhiteSpace(ClientImage))
                {
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = ClientImage;
                }

                // The file is read only when the DataSet has no tables and the parameter is
                // non-empty. Only the file-name part of the parameter is kept and appended to the
                // download path, so "x/y/data.xml" becomes download path plus "data.xml".
                if (reportDataSet.Tables.Count < 1 && c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString() != "")
                {
                    reportDataSet = new System.Data.DataSet();
                    reportDataSet.ReadXml(BLL.bllBase.getDownloadPath(string.Empty, false) + System.IO.Path.GetFileName(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString())));
                }


                // With no parent rows, setup stops here: no images, relations, bindings, grouping
                // or filter are applied.
                if (reportDataSet.Tables["DistributorDetailParent"].Rows.Count < 1)
                    return;

                byte[] headerRowByteArray = null;
                byte[] footerRowByteArray = null;
                // Only the first OfficeAddress row is read. With no rows, both byte arrays stay
                // null when passed to byteArrayToImage.
                System.Data.DataTable dt = reportDataSet.Tables["OfficeAddress"];


                if (dt.Rows.Count > 0)
                {
                    headerRowByteArray = BLL.bllBase.Byte(dt.Rows[0]["HeaderImage"]);
                    footerRowByteArray = BLL.bllBase.Byte(dt.Rows[0]["FooterStamp"]);
                    this.xrLabel14.Text = "ZALVITRO Address: " + dt.Rows[0]["SpecialMessage"].ToString();
                    this.ctxtOfficeAddress.Text = dt.Rows[0]["OfficeAddress"].ToString();
                    this.ctxtOfficeTeleNo.Text = dt.Rows[0]["ExchangeContactNo"].ToString();
                }

                this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(headerRowByteArray);
                this.c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(footerRowByteArray);

                // The relations below look columns up by the name UserIDPartyCode, so these
                // renames must come first. They also expect the original names to still be
                // present: on a DataSet already processed, Columns["DistributorID"] returns null
                // and the rename throws.
                reportDataSet.Tables["DistributorDetailChild"].Columns["DistributorID"].ColumnName = "UserIDPartyCode";
                reportDataSet.Tables["TempParentChild"].Columns["ParentUserIDPartyCode"].ColumnName = "UserIDPartyCode";
                // Each relation uses SpecialMessage.UserIDPartyCode as the parent key. Adding it
                // with default constraints requires those parent values to be unique. When
                // constraints are enforced, each child value must also exist in SpecialMessage,
                // otherwise Relations.Add throws.
                DataRelation drDistributorDetailParent = new DataRelation("DistributorDetailParent", reportDataSet.Tables["SpecialMessage"].Columns["UserIDPartyCode"],
                   reportDataSet.Tables["DistributorDetailParent"].Columns["UserIDPartyCode"]);

                DataRelation drDistributorDetailChild = new DataRelation("DistributorDetailChild", reportDataSet.Tables["SpecialMessage"].Columns["UserIDPartyCode"],
                   reportDataSet.Tables["DistributorDetailChild"].Columns["UserIDPartyCode"]);

                DataRelation drDistributorDetailTempParentChild = new DataRelation("DistributorDetailTempParentChild", reportDataSet.Tables["SpecialMessage"].Columns["UserIDPartyCode"],
                   reportDataSet.Tables["TempParentChild"].Columns["UserIDPartyCode"]);

                DataRelation drTradeSummary = new DataRelation("TradeSummary", reportDataSet.Tables["SpecialMessage"].Columns["UserIDPartyCode"],
                  reportDataSet.Tables["TradeSummary"].Columns["UserIDPartyCode"]);

                reportDataSet.Relations.Add(drDistributorDetailParent);
                reportDataSet.Relations.Add(drDistributorDetailChild);
                reportDataSet.Relations.Add(drDistributorDetailTempParentChild);
                reportDataSet.Relations.Add(drTradeSummary);
                // partyCode is set only when TradeSummary has rows, otherwise it keeps its prior
                // value. For example, " AB12 " becomes "AB12 ()".
                if (reportDataSet.Tables["TradeSummary"].Rows.Count > 0)
                {
                    partyCode = reportDataSet.Tables["TradeSummary"].Rows[0]["PartyCode"].ToString().Trim() + " ()";
                }

                // Header fields come from the first parent row only, even when several
                // distributors are present.
                distributorShortName = reportDataSet.Tables["DistributorDetailParent"].Rows[0]["ShortName"].ToString().Trim();
                this.xrLabel65.Text = distributorShortName;

                c84b17a8bcfc229f0754c6cad2e51e092 = "Address :" + reportDataSet.Tables["DistributorDetailParent"].Rows[0]["CompleteAddress"].ToString().Trim();
                c8f623fc7141592ef5f6dfe46b9100725 = "Tax Status :" + reportDataSet.Tables["DistributorDetailParent"].Rows[0]["TaxStatus"].ToString().Trim();
                c04755ba503b6a733d17ce470b177d6db = reportDataSet.Tables["DistributorDetailParent"].Rows[0]["ClientCode"].ToString().Trim();
                // CompleteAddress feeds two fields: the prefixed "Address :" text above and this
                // unprefixed copy shown as the place installed.
                placeInstalled = reportDataSet.Tables["DistributorDetailParent"].Rows[0]["CompleteAddress"].ToString().Trim();
                this.ctxtPlaceInstalled.Text = placeInstalled;

                companyPanNo = reportDataSet.Tables["DistributorDetailParent"].Rows[0]["PANGIRNo"].ToString().Trim();
                this.ctxtCompanyPANNo.Text = "PAN: " + companyPanNo;


                this.ctxtForCompanyName.Text = "For " + Parameters["BrokerName"].Value.ToString().Trim();
                this.ctxtSpecialMessage.Text = Parameters["SpecialMessage"].Value.ToString().Trim();

                // Binding happens after the relations are added, so the sub-band below can use the
                // relation name "DistributorDetailTempParentChild" as its DataMember.
                this.DataSource = reportDataSet;
                c73ccb0299901440ef26921d6c0f95253.DataMember = "DistributorDetailParent";
                c73ccb0299901440ef26921d6c0f95253.DataSource = this.DataSource;
                c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "DistributorDetailTempParentChild";
                c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = this.DataSource;

                // Matching is exact and case-sensitive after trimming, and any unlisted value adds
                // no grouping. AddRange appends, so "BranchClientCode" adds BranchCode then
                // UserIDPartyCode after any group fields already present.
                string groupBy = Parameters["GroupBy"].Value.ToString().Trim();
                if (groupBy == "ClientCode")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("UserIDPartyCode", XRColumnSortOrder.Ascending) });
                }
                else if (groupBy == "ClientName")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ClientName", XRColumnSortOrder.Ascending) });
                }
                else if (groupBy == "BranchClientCode")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("BranchCode", XRColumnSortOrder.Ascending), new GroupField("UserIDPartyCode", XRColumnSortOrder.Ascending) });
                }
                else if (groupBy == "BranchClientName")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("BranchCode", XRColumnSortOrder.Ascending), new GroupField("ClientName", XRColumnSortOrder.Ascending) });
                }
                else if (groupBy == "SubBrokerClientCode")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("SubBrokerCode", XRColumnSortOrder.Ascending), new GroupField("UserIDPartyCode", XRColumnSortOrder.Ascending) });
                }
                else if (groupBy == "SubBrokerClientName")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("SubBrokerCode", XRColumnSortOrder.Ascending), new GroupField("ClientName", XRColumnSortOrder.Ascending) });
                }
                else if (groupBy == "Scrip")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ScripName", XRColumnSortOrder.Ascending) });
                }

                // The value is inserted into the criteria untrimmed and as given, so it must
                // already be a formatted value list. For example, "'C1','C2'" yields
                // "[UserIDPartyCode] In ('C1','C2')". A blank value leaves FilterString as it was.
                string clientFilter = Parameters["ClientFilter"].Value.ToString();
                if (!string.IsNullOrEmpty(clientFilter.Trim()))
                {
                    this.FilterString = "[UserIDPartyCode] In (" + clientFilter + ")";
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Zeroing these accumulators after the top detail band prints makes the next band's totals
        /// start from zero rather than carrying over.
        /// </summary>
        private void topDetailReportBand1_AfterPrint(object sender, CancelEventArgs e)
        {
            detailRowCount = 0.00;
            cc461b39952a68508cbeab56955d1c1f2 = 0.00;
            sellAmountTotal = 0.00;
            c05e1f9fd0dd2a281ad7d1862665c3e7f = 0.00;
            buyAmountTotal = 0.00;
            netQuantityTotal = 0.00;
            amountDifference = 0.00;
        }

        /// <summary>
        /// Clears only the grand-total accumulators. The per-band totals are reset separately in
        /// topDetailReportBand1_AfterPrint.
        /// </summary>
        private void bottomDetailReportBand1_AfterPrint(object sender, CancelEventArgs e)
        {
            c2d4a5454d462e142fd492af7b4ae8b37 = 0.00;
            buyAmountGrandTotal = 0.00;
        }

        private void btimgSignature_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void dailySignature_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
    
            }
            catch (Exception err)
            {
            }
        }

        private void topBranchCode_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void bottomSignature_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

            }
            catch (Exception err)
            {
            }
        }

        private void topBranchCode_AfterPrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Keeps the printed branch-code text in cellText. If reading it throws, the
                // exception is caught and cellText keeps its earlier value.
                cellText = this.c264028115bd34f4b3c6d3704e5a0fdbf.Text.Trim();
            }
            catch (Exception err)
            {
            }
        }

        private void monml901_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void ctxtDPId_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Mirrors the DP id control's current text into xrLabel31 each time the DP id
                // prints.
                xrLabel31.Text = cad4480611892f9859063995303c87ed9.Text;
            }
            catch (Exception err)
            {
            }

        }

        private void SLBM_ZALVITRO_Contract_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Joins the two trimmed label texts with no separator, so "CM/" and "1024" give
                // "CM/1024".
                this.ctxtConfirmationMemoNo.Text = this.xrLabel33.Text.Trim() + this.xrLabel35.Text.Trim();

            }
            catch (Exception err)
            {
            }
        }
    }
}
