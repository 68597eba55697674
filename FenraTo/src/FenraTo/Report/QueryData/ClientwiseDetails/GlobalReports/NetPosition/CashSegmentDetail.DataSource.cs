/*
 * Prepares the data and layout of a cash segment net position report when the report asks for its
 * data source. It reads an XML file named by lcFileName into a DataSet, turns its tables into
 * CashSegmentCumulativeSC rows through bllCashSegmentCumulative, and sets the firm logo. The first
 * comma-separated entry of CustomeParameter picks the layout mode: "Detail Report", "COMPANY GROUP
 * WISE NET POSITION", "Br Wise", or any other value. Each mode writes the four override parameters
 * and sets page breaks, group fields, label bindings and which labels are visible. The row list
 * becomes the DataSource only after all of these layout changes.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Collections.Generic;
using Model;
using System;
using System.Data;
using BLL;
using System.Windows.Forms;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegmentDetail : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Runs when the report demands its data. Every layout change below is made before the list
        /// is assigned as DataSource, so the report binds with the final group fields and bindings.
        /// </summary>
        private void BandReport_DataSourceDemanded(object sender, System.EventArgs e)
        {
        DataSet dsdtfmprint = new DataSet();

        // lcFileName may hold several comma-separated names, but only the first is used to build
        // the file path.
        string[] lstFile = lcFileName.Value.ToString().Split(',');
        // CustomeParameter is split on commas. Entry 0 is the layout mode. Entry 1 holds the page
        // break flag in detail mode, and entry 3 holds it in the other modes that check one. The
        // string therefore needs enough parts for the mode chosen, or GetValue throws
        // IndexOutOfRangeException.
        string[] s = CustomeParameter.Value.ToString().Split(',');

        // Builds the path by joining the download path, a backslash, the first file name and
        // ".xml". For example, lcFileName "abc,def" reads "<download path>\abc.xml". ReadXml
        // throws if the file is missing.
        string lcFileLocation = BLL.bllBase.getDownloadPath("") + @"\" + System.Convert.ToString(lstFile.GetValue(0)) + ".xml";
        dsdtfmprint.ReadXml(lcFileLocation);
        
            // The configured logo URL is applied only when it is not blank, so an empty result
            // keeps the picture box's designed image.
            string lcLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(lcLogo)) this.xrPictureBoxCustomLogo.ImageUrl = lcLogo;
            // For these two specific identifiers, the logo box gets a fixed size and zoom sizing.
            // The URL is then assigned without the blank check above.
            if (CurrentUser.FirmNumber == "1839900" || CurrentUser.lcLicVal == "ILN165644-5")
            {
                this.xrPictureBoxCustomLogo.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                this.xrPictureBoxCustomLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                this.xrPictureBoxCustomLogo.ImageUrl = lcLogo;
            }
        
        System.Collections.Generic.List<Model.CashSegmentCumulativeSC> _lstCashSegment = null;
        List<getClientlisttable> lstAccount = null;
        // With two or more tables, the first table holds the accounts and the second holds the
        // cash segment rows. With fewer, the only table is read as cash segment rows. With zero
        // tables, Tables[0] throws.
        if (dsdtfmprint.Tables.Count >= 2)
        {
            lstAccount = new BLL.bllCashSegmentCumulative(CurrentUser).FillAccounts(dsdtfmprint.Tables[0]);
            _lstCashSegment = new BLL.bllCashSegmentCumulative(CurrentUser).FillCashSegment(dsdtfmprint.Tables[1]);
        }
        else _lstCashSegment = new BLL.bllCashSegmentCumulative(CurrentUser).FillCashSegment(dsdtfmprint.Tables[0]);
        // The firm number is compared as a string, so Convert.ToString(11347) matches only the
        // exact text "11347". This firm shows both code labels and hides the account header.
        if (CurrentUser.FirmNumber == Convert.ToString(11347))
        {
            xrCCode.Visible = true;
            xrCaccount.Visible = true;
            xrLblHAccount.Visible = false;
        }
        else
        {
            // For these three firm values, the account label appears only in the two group modes,
            // which also hide the code label and show the account header. Every other firm hides
            // the account label.
            if (CurrentUser.FirmNumber == Convert.ToString(12536) || CurrentUser.FirmNumber == Convert.ToString(12557) || CurrentUser.FirmNumber == "ILN165644-5")
            {
                if (s.GetValue(0).ToString() == "GroupWise Cmp" || s.GetValue(0).ToString() == "COMPANY GROUP WISE NET POSITION")
                {
                    this.xrCaccount.Visible = true;
                    this.xrCCode.Visible = false;
                    this.xrLblHAccount.Visible = true;
                }
                else
                {
                    xrCaccount.Visible = false;
                }
            }
            else xrCaccount.Visible = false;
        }
        

        // Only the "GroupWise Cmp" mode turns on the account panel and its client code, account
        // code and client name labels. No other branch turns them off, so they keep their designed
        // visibility.
        if (s.GetValue(0).ToString() == "GroupWise Cmp")
        {
            this.xrTAccountShow.Visible = true;
            this.xrLblClientCodeDisplay.Visible = true;
            this.xrLblAccountCodeDisplay.Visible = true;
            this.xrLblClientNameDisplay.Visible = true;
        }
        

        // Copies names between row fields for every mode except detail, and this happens before
        // the list is bound. In company group mode, the group description replaces both the
        // account name and the group code. In all other non-detail modes, the account name is
        // copied into the group description.
        if (s.GetValue(0).ToString() != "Detail Report")
        {
            if (s.GetValue(0).ToString() == "COMPANY GROUP WISE NET POSITION")
            {
                _lstCashSegment.ForEach(delegate (CashSegmentCumulativeSC objCD)
                {
                    objCD.XAccountName = objCD.XGroupDescription;
                    objCD.XGroupCode = objCD.XGroupDescription;
                });
            }
            else
            {
                _lstCashSegment.ForEach(delegate (CashSegmentCumulativeSC objCD)
                {
                    objCD.XGroupDescription = objCD.XAccountName;
                });
            }
        }

        // Detail mode. All four override parameters receive strings here, and the page break flag
        // is read from entry 1 of CustomeParameter instead of entry 3.
        if (s.GetValue(0).ToString() == "Detail Report")
        {

            Parameters["CompanyTitleOverride"].Value = "XRLabel_Company";
            Parameters["SubTitleOverride"].Value = "XRLabel_Title";
            Parameters["ParamsOverride"].Value = "XrLabel_Params";
            Parameters["SubGroupOverride"].Value = "xrLabel_SubGroupOverride";

            // AfterBandExceptLastEntry breaks after each group header except the last, so no empty
            // page follows the final group.
            if (s.GetValue(1).ToString() == "PageBreak") this.xrGroupHeaderBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            else this.xrGroupHeaderBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;

            // Binds the two group labels and codelbl to row fields by name. AddRange adds to the
            // existing bindings rather than replacing them.
            this.XRLabel_Chq_Bank.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
                {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
                });
            this.XrLbl_Chq_Status.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
    {
     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
    });
            this.codelbl.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
    {
     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXGroupCode")
    });

            // Detail mode groups the Bank_Chq_Status header by account name in ascending order. It
            // shows that group's footer and hides the Bank_Chq header and footer, so only one
            // grouping level prints.
            DevExpress.XtraReports.UI.GroupField groupField_2 = new DevExpress.XtraReports.UI.GroupField("xXAccountName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            this.GroupHeader_Bank_Chq_Status.GroupFields.Add(groupField_2);

            this.GroupFooter_Bank_Chq_Status.Visible = true;
            this.GroupHeader_Bank_Chq.Visible = false;
            this.GroupFooter_Bank_Chq.Visible = false;

            // Sets the detail group header to a fixed height of 25 report units.
            this.GroupHeader_Detail.HeightF = 25;

            // Shows the xr_NTotal* totals and their companion labels. The block below hides the
            // xr_NGTotal* set and the code labels, so only one totals row prints in detail mode.
            this.xr_NTotalDebit.Visible = true;
            this.xr_NTotalCredit.Visible = true;
            this.xr_NTotalCurrBalance.Visible = true;
            this.xrLabel13.Visible = true;
            this.xr_NTotalYBalance.Visible = true;
            this.xr_NTotalCreditDeposit.Visible = true;
            this.xr_NTotalDebitDeposit.Visible = true;
            this.xrLabel7.Visible = true;
            this.xrLabel11.Visible = true;
            this.xrLabel15.Visible = true;
            this.xrLabel17.Visible = true;
            this.xrLabel19.Visible = true;
            this.xrLabel22.Visible = true;
            this.xrLabel24.Visible = true;
            this.xrLabel26.Visible = true;
            this.xrLabel28.Visible = true;
            this.xrLabel30.Visible = true;
            this.xrLabel32.Visible = true;

            this.codelbl.Visible = true;
            this.xrLabel34.Visible = true;
            this.xrLabel40.Visible = true;
            this.xrLabel42.Visible = true;
            this.xrLabel44.Visible = true;
            this.xrLabel8.Visible = true;
            this.xrLabel9.Visible = true;
            this.xrLabel10.Visible = true;
            this.xrLabel12.Visible = true;
            this.xrLabel14.Visible = true;
            this.xrLabel16.Visible = true;
            this.xrLabel18.Visible = true;
            this.xrLabel20.Visible = true;
            this.xrLabel21.Visible = true;
            this.xrLabel23.Visible = true;
            this.xrLabel25.Visible = true;
            this.xrLabel27.Visible = true;
            this.xrLabel29.Visible = true;
            this.xrLabel31.Visible = true;
            this.xrLabel33.Visible = true;

            this.xrLabel68.Visible = false;
            this.xrLabel66.Visible = false;
            this.xrLabel64.Visible = false;
            this.xrLabel62.Visible = false;
            this.xrLabel58.Visible = false;
            this.xrLabel56.Visible = false;
            this.xrLabel53.Visible = false;
            this.xrLabel48.Visible = false;
            this.xrLabel49.Visible = false;
            this.xrLabel50.Visible = false;
            this.xrLabel51.Visible = false;
            this.xrLabel52.Visible = false;
            this.xrLabel54.Visible = false;
            this.xrLabel55.Visible = false;
            this.xrLabel57.Visible = false;
            this.xrLabel59.Visible = false;
            this.lblCampanyCode.Visible = false;
            this.lblAccountCode.Visible = false;

            // Hides the second totals set, which is the counterpart of the xr_NTotal* labels shown
            // above.
            this.xr_NGTotalDebit.Visible = false;
            this.xr_NGTotalCredit.Visible = false;
            this.xr_NGTotalCurrBalance.Visible = false;
            this.xrLabel47.Visible = false;
            this.xr_NGTotalCreditDeposit.Visible = false;
            this.xr_NGTotalDebitDeposit.Visible = false;
            this.xrLabel83.Visible = false;
            this.xrLabel81.Visible = false;
            this.xrLabel79.Visible = false;
            this.xrLabel77.Visible = false;
            this.xrLabel75.Visible = false;
            this.xrLabel72.Visible = false;
            this.xrLabel70.Visible = false;

        }
        else if (s.GetValue(0).ToString() == "COMPANY GROUP WISE NET POSITION")
        {
            // Company group mode uses the same title overrides as detail mode but a different
            // subgroup override.
            Parameters["CompanyTitleOverride"].Value = "XRLabel_Company";
            Parameters["SubTitleOverride"].Value = "XRLabel_Title";
            Parameters["ParamsOverride"].Value = "XrLabel_Params";
            Parameters["SubGroupOverride"].Value = "xrLabel67";

            // BeforeBandExceptFirstEntry breaks before each group header except the first, so the
            // report does not open with a blank page.
            if (s.GetValue(3).ToString() == "PageBreak") this.xrGroupHeaderBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            else this.xrGroupHeaderBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;

            // Adds two group fields to the Bank_Chq header, first account name and then the F
            // account name, both ascending. Rows are therefore grouped by the pair of values.
            DevExpress.XtraReports.UI.GroupField groupField_1 = new DevExpress.XtraReports.UI.GroupField
                ("xXAccountName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            this.GroupHeader_Bank_Chq.GroupFields.Add(groupField_1);

            DevExpress.XtraReports.UI.GroupField groupField_2 = new DevExpress.XtraReports.UI.GroupField
                ("xFAccountName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            this.GroupHeader_Bank_Chq.GroupFields.Add(groupField_2);

            // The code labels and both group labels are bound to the same two fields that drive
            // the grouping, so each header shows its group's keys.
            this.lblAccountCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
            });
            this.lblCampanyCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
            });
            this.XRLabel_Chq_Bank.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
            });
            this.XrLbl_Chq_Status.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
            });

            // Replaces the visible captions with these literal strings.
            this.lblTotalForExchange.Text = "xrLabel4";
            this.lblExchangeName.Text = "BOLD_TITLE";

        }
        else if (s.GetValue(0).ToString() == "Br Wise")
        {
            // Branch mode uses its own set of override strings, shared with the default mode
            // except for the subgroup value.
            Parameters["CompanyTitleOverride"].Value = "xrLabel4";
            Parameters["SubTitleOverride"].Value = "BOLD_TITLE";
            Parameters["ParamsOverride"].Value = "xrLabel7";
            Parameters["SubGroupOverride"].Value = "xrLabel67";

            // Renames two columns in the DataSet's second table by appending "1". This needs at
            // least two tables and both named columns; otherwise Tables[1] throws, or the column
            // lookup returns null and the rename throws.
            dsdtfmprint.Tables[1].Columns["xXAccountName"].ColumnName = "xXAccountName1";
            dsdtfmprint.Tables[1].Columns["xFAccountName"].ColumnName = "xFAccountName1";

            // Branch mode groups only the Bank_Chq_Status header, by account name in ascending
            // order. It sets no page break, so xrGroupHeaderBand1 keeps its designed setting.
            DevExpress.XtraReports.UI.GroupField groupField_1 = new DevExpress.XtraReports.UI.GroupField
            ("xXAccountName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            this.GroupHeader_Bank_Chq_Status.GroupFields.Add(groupField_1);

            this.lblAccountCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
            });
            this.lblCampanyCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
            });
            this.XRLabel_Chq_Bank.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
            });
            this.XrLbl_Chq_Status.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                 new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
            });

            // Branch mode uses literal captions with word wrap off and regular 9pt Tahoma text.
            // The two group labels use bold 9pt Tahoma, so group names stand out from the
            // captions.
            this.lblTotalForExchange.Text = "Total For Branch";
            this.lblTotalForExchange.WordWrap = false;
            // The explicit cast converts the System.Drawing font into the DXFont type that the
            // label's Font property uses.
            this.lblTotalForExchange.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeName.Text = "Exchange :";
            this.lblExchangeName.WordWrap = false;
            this.lblExchangeName.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLbl_Chq_Status.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XRLabel_Chq_Bank.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

        }
        else
        {
            // Any mode not matched above lands here, including "GroupWise Cmp" and "Mkt TYpe
            // WISE".
            Parameters["CompanyTitleOverride"].Value = "xrLabel4";
            Parameters["SubTitleOverride"].Value = "BOLD_TITLE";
            Parameters["ParamsOverride"].Value = "xrLabel7";
            // Only "Std Name Line Wise" appends the financial year to the subgroup value. For
            // example, FinancialYear "FY1" gives "xrLabel67FY1". Every other mode here gets plain
            // "xrLabel67".
            if (s.GetValue(0).ToString() == "Mkt TYpe WISE") Parameters["SubGroupOverride"].Value = "xrLabel67";
            else if (s.GetValue(0).ToString() == "Std Name Line Wise") Parameters["SubGroupOverride"].Value = "xrLabel67" + CurrentUser.FinancialYear;
            else Parameters["SubGroupOverride"].Value = "xrLabel67";

            // Renames the same two columns as branch mode, with the same need for a second table
            // that holds both columns.
            dsdtfmprint.Tables[1].Columns["xXAccountName"].ColumnName = "xXAccountName1";
            dsdtfmprint.Tables[1].Columns["xFAccountName"].ColumnName = "xFAccountName1";

            // Uses entry 3 of CustomeParameter, so the string needs at least four comma-separated
            // parts in this mode.
            if (s.GetValue(3).ToString() == "PageBreak") this.xrGroupHeaderBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            else this.xrGroupHeaderBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;

            // Groups the Bank_Chq header by account name only. Company group mode groups that
            // header by two fields instead.
            DevExpress.XtraReports.UI.GroupField groupField_1 = new DevExpress.XtraReports.UI.GroupField("xXAccountName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending);
            this.GroupHeader_Bank_Chq.GroupFields.Add(groupField_1);

            // Binds the same four labels to the same two fields as the company group and branch
            // modes.
            this.lblAccountCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
            });
            this.lblCampanyCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
            });
            this.XRLabel_Chq_Bank.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "xXAccountName")
            });
            this.XrLbl_Chq_Status.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                     new DevExpress.XtraReports.UI.XRBinding("Text", null, "xFAccountName")
            });

        }
        
        

        // Assigning the list last makes the report bind to the rows after the name copying and all
        // layout settings above are in place.
        this.DataSource = _lstCashSegment;
    }

    }
}
