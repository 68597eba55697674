/*
 * Prepares a contract-note report and keeps running totals while it prints. The main BeforePrint
 * handler fills f_dsFirmInformation (reading it from an XML file when it has no tables) and copies
 * firm and client details from the first rows of its tables into header controls. It then joins
 * four tables to ContractNote through a shared BranchName column, binds the report and two
 * subreports to the dataset, and applies grouping and a row filter taken from report parameters.
 * The smaller handlers run as bands and cells print: header handlers set total fields to zero, and
 * row and cell handlers add to them or reshape cell text, so totals depend on print order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    public partial class SLBMContract : SolvoRa.Report.ReportBase
    {
        void SLBM_ContractNote_BeforePrint(object sender, EventArgs e)
        {
            #region  Cells
            // Any exception ends preparation at the failing step and is passed on, and the steps
            // after it never run.
            try
            {
                PrepareReport();

                string _companyLogo = HelperMethods.ClientLogoUrl(this.f_Account.FirmNumber);
                if (! string.IsNullOrWhiteSpace(_companyLogo)) 
                    xrPictureBox1.ImageUrl= _companyLogo;
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

               

                // The file is read only when the dataset is still empty and a copy path was given.
                // GetFileName drops any folder part, so only the bare file name is looked up under
                // the download path.
                if (f_dsFirmInformation.Tables.Count < 1 && f_strFileCopyPath.Value.ToString() != "")
                {
                    f_dsFirmInformation = new DataSet();

                    f_dsFirmInformation.ReadXml(BLL.bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(Convert.ToString(f_strFileCopyPath.Value.ToString())));
                }

                // With no client rows, nothing is bound, grouped or filtered, and the report keeps
                // whatever data source it already had.
                if (f_dsFirmInformation.Tables["Client"].Rows.Count <= 0)
                    return;

                System.Data.DataTable dtFirmInfo = f_dsFirmInformation.Tables["FirmInfo"];

                // Both logos stay null when FirmInfo has no rows, so byteArrayToImage then
                // receives null for each picture box.
                byte[] blHeaderLogo = null, blFooterLogo = null;

                if (dtFirmInfo.Rows.Count > 0)
                {
                    blHeaderLogo = BLL.bllBase.Byte(dtFirmInfo.Rows[0]["HeaderLogo"]);
                    blFooterLogo = BLL.bllBase.Byte(dtFirmInfo.Rows[0]["FooterLogo"]);
                    // Only the first FirmInfo row is used; any further rows are ignored.
                    ctxtOfficeAddress.Text = dtFirmInfo.Rows[0]["OfficeAddress"].ToString();
                    ctxtCINNumber.Text = dtFirmInfo.Rows[0]["CIN_No"].ToString();
                    ctxtComplianceDetails.Text = dtFirmInfo.Rows[0]["ComplianceDetails"].ToString();
                    ctxtWebSiteDetails.Text = dtFirmInfo.Rows[0]["DPID"].ToString();
                }

                xrPictureBox1.Image = byteArrayToImage(blHeaderLogo);
                xrPictureBox2.Image = byteArrayToImage(blFooterLogo);

                // Both renames give these tables a column named BranchName so the relations below
                // can join them to ContractNote. In Client_SETT_No that column holds the former
                // Sett_No values.
                f_dsFirmInformation.Tables["BranchInfo"].Columns["Fld_branchname"].ColumnName = "BranchName";
                f_dsFirmInformation.Tables["Client_SETT_No"].Columns["Sett_No"].ColumnName = "BranchName";

                // The name passed to each relation, not the variable name, is what the subreports
                // use as a data member. Here rel is "rel1", rel1 is "rel2", rel2 is "rel3" and
                // rel3 is "rel4".
                DataRelation rel = new DataRelation("rel1",
                    f_dsFirmInformation.Tables["ContractNote"].Columns["BranchName"],
                    f_dsFirmInformation.Tables["Client"].Columns["BranchName"]);

                DataRelation rel1 = new DataRelation("rel2",
                    f_dsFirmInformation.Tables["ContractNote"].Columns["BranchName"],
                    f_dsFirmInformation.Tables["BranchInfo"].Columns["BranchName"]);

                DataRelation rel2 = new DataRelation("rel3",
                    f_dsFirmInformation.Tables["ContractNote"].Columns["BranchName"],
                    f_dsFirmInformation.Tables["Client_SETT_No"].Columns["BranchName"]);


                DataRelation rel3 = new DataRelation("rel4",
                 f_dsFirmInformation.Tables["ContractNote"].Columns["BranchName"],
                 f_dsFirmInformation.Tables["Client_Charges"].Columns["BranchName"]);

                f_dsFirmInformation.Relations.Add(rel);
                f_dsFirmInformation.Relations.Add(rel1);
                f_dsFirmInformation.Relations.Add(rel2);
                f_dsFirmInformation.Relations.Add(rel3);


                if (f_dsFirmInformation.Tables["Client_Charges"].Rows.Count > 0)
                {
                    // Set only when Client_Charges has rows; otherwise strClrParticipantCode keeps
                    // its earlier value.
                    strClrParticipantCode = f_dsFirmInformation.Tables["Client_Charges"].Rows[0]["Fld_introducernscmemberno"].ToString().Trim() + ")";
                }


                // All client header values come from the first Client row only, even when the
                // dataset holds several clients.
                strBrokerName = "Broker Name:" + f_dsFirmInformation.Tables["Client"].Rows[0]["Fld_branchname"].ToString().Trim() + ")";
                xrLabel1.Text = strBrokerName;
                strclientCd = "Client Code:" + f_dsFirmInformation.Tables["Client"].Rows[0]["fld_ucc"].ToString().Trim();
                strIDNo = "ID No:" + f_dsFirmInformation.Tables["Client"].Rows[0]["Fld_SlipName"].ToString().Trim();

                strClientName = f_dsFirmInformation.Tables["Client"].Rows[0]["Fld_clientname"].ToString().Trim();
                strPlaceInstalled = f_dsFirmInformation.Tables["Client"].Rows[0]["Fld_subbranch"].ToString().Trim();
                ctxtPlaceInstalled.Text = strPlaceInstalled;
                // The PAN label below is built from the Fld_clienttype column.
                CLPAN = f_dsFirmInformation.Tables["Client"].Rows[0]["Fld_clienttype"].ToString().Trim();

                ctxtCompanyPANNo.Text = "PAN: " + CLPAN;


                // A null CompName or SpecialMessage value throws here, and the rethrow below
                // passes that exception on.
                ctxtForCompanyName.Text = "For " + ((object)this.Parameters["CompName"].Value).ToString().Trim();

                ctxtSpecialMessage.Text = ((object)this.Parameters["SpecialMessage"].Value).ToString().Trim();

                this.DataSource = f_dsFirmInformation;


                // The subreports select their rows through relations "rel1" (Client) and "rel3"
                // (Client_SETT_No). "rel2" and "rel4" are added to the dataset but are not bound
                // to a subreport here.
                clientSubReport.DataMember = "rel1";
                clientSubReport.DataSource = this.DataSource;

                settlementSubReport.DataMember = "rel3";
                settlementSubReport.DataSource = this.DataSource;


                

                #region  Sorting and Grouping

                // GroupBy is matched exactly after trimming. A value that matches no branch adds
                // no group field, and the report is then not grouped by this header. AddRange
                // appends to any group fields already present.
                if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Surnem_Wise")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("BranchName", XRColumnSortOrder.Ascending) });
                }
                else if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Clientcode_Wise")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fld_ucc", XRColumnSortOrder.Ascending) });
                }
                else if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Branch_Surnm")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fld_clientsurname", XRColumnSortOrder.Ascending), new GroupField("BranchName", XRColumnSortOrder.Ascending) });
                }
                else if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Branch_Client")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fld_clientsurname", XRColumnSortOrder.Ascending), new GroupField("Fld_ucc", XRColumnSortOrder.Ascending) });
                }
                else if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Branch_Subbranch")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fld_clientcode", XRColumnSortOrder.Ascending), new GroupField("BranchName", XRColumnSortOrder.Ascending) });
                }
                else if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Subbranch_Branch")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fld_clientcode", XRColumnSortOrder.Ascending), new GroupField("Fld_ucc", XRColumnSortOrder.Ascending) });
                }
                else if (((object)this.Parameters["GroupBy"].Value).ToString().Trim() == "Sett_No")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fld_Sett_no", XRColumnSortOrder.Ascending) });

                }

                #endregion


                // HidecolID is inserted unchanged into the filter. For example, "3,7" gives
                // "[fld_ColId] IN (3,7)", while a blank or whitespace-only value leaves
                // FilterString untouched.
                string drString = ((object)this.Parameters["HidecolID"].Value).ToString();

                if (!string.IsNullOrEmpty(drString.Trim()))
                {
                    this.FilterString = "[fld_ColId] IN (" + drString + ")";
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            #endregion

        }


        /// <summary>
        /// Zeroes the seven main charge and tax totals each time a new group starts, so each
        /// group's sums begin again from zero.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MainTotCharges = MainTotCg = MainTotSGST = MainTotST = MainTotSDtax = MainTotIGST = MainTotUGST = 0;
        }
        /// <summary>
        /// Resets settlement, turnover and brokerage totals once at the start of the report;
        /// xrTableCell114_BeforePrint adds to TotalBrokerage afterwards.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SettlementNumber = 0;
            StockExchangeTurnOver = 0;
            TotalBrokerage = 0;
        }

        /// <summary>
        /// Switches between the summary table and the two detail labels based on whether
        /// xrTableCell56 reads "Summary". It then adds the row to either the delivery totals ("DEL
        /// REC") or the buy totals. The empty catch means a failed conversion skips the rest of the
        /// row, but visibility changes already made stay in place.
        /// </summary>
        private void xrTableCell3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (((DevExpress.XtraReports.UI.XRControl)xrTableCell56).Text.Trim() == "Summary")
                {
                    ((DevExpress.XtraReports.UI.XRControl)xrLabel70).Visible = false;
                    ((DevExpress.XtraReports.UI.XRControl)xrLabel40).Visible = false;
                    ((DevExpress.XtraReports.UI.XRControl)tblSummary).Visible = true;

                }
                else
                {
                    ((DevExpress.XtraReports.UI.XRControl)xrLabel70).Visible = true;
                    ((DevExpress.XtraReports.UI.XRControl)xrLabel40).Visible = true;
                    ((DevExpress.XtraReports.UI.XRControl)tblSummary).Visible = false;
                }
                String sTranType = ((DevExpress.XtraReports.UI.XRControl)xrTableCell45).Text.Trim();

                // Putting "0" in front lets an empty cell parse as 0. For example, "" becomes "0"
                // and gives 0, while "25" becomes "025" and gives 25.
                double dLotSize = Convert.ToDouble("0" + ((DevExpress.XtraReports.UI.XRControl)xrTableCell42).Text.ToString());

                if (sTranType == "DEL REC")
                {
                    double dQty = 0;
                    // If parsing fails, dQty stays 0 and the delivery total is unchanged.
                    bool results = double.TryParse(((DevExpress.XtraReports.UI.XRControl)xrTableCell4).Text, out dQty);

                    currentDelTotal += dQty;

                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell12).Text = string.Format("{0:0}", dQty);

                    double dPriceNew = Convert.ToDouble(("0") + ((DevExpress.XtraReports.UI.XRControl)xrTable5).Text.ToString());
                    double dPriceOld = Convert.ToDouble(("0") + ((DevExpress.XtraReports.UI.XRControl)xrTableCell5).Text.ToString());

                    // For example, a new price of 105, an old price of 100 and a lot size of 50
                    // give (105 - 100) * 50 = 250.
                    double dIXVATO = (dPriceNew - dPriceOld) * dLotSize ;

                    // The cell shows the running total so far, not this row's own value. The
                    // buy-side cells are cleared so only the delivery side shows on this row.
                    currentIXVATOTotal += dIXVATO;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Text = string.Format("{0:0.00}", currentIXVATOTotal);

                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell16).Text = string.Empty;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell33).Text = string.Empty;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Text = string.Empty;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Text = string.Empty;
                }
                else
                {
                    double dQty = 0;
                    double.TryParse(((DevExpress.XtraReports.UI.XRControl)xrTableCell4).Text, out dQty);
                    currentBuyTotal += dQty;

                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell33).Text = string.Format("{0:0}", dQty);

                    double dPriceNew = Convert.ToDouble("0" + ((DevExpress.XtraReports.UI.XRControl)xrTableCell16).Text.ToString());
                    double dPriceOld = Convert.ToDouble("0" + ((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Text.ToString());

                    // Same calculation as the delivery branch, using the buy-side price cells. The
                    // running total is shown as a whole number because "{0:0}" rounds it.
                    double dconsider = (dPriceNew - dPriceOld) * dLotSize ;

                    currentAmountTotal += dconsider;

                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Text = string.Format("{0:0}", currentAmountTotal);

                    ((DevExpress.XtraReports.UI.XRControl)xrTable5).Text = string.Empty;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell12).Text = string.Empty;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell5).Text = string.Empty;
                    ((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Text = string.Empty;
                }
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// Keeps only the last seven characters of xrTableCell120. For example, "ABC1234567"
        /// becomes "1234567". Text shorter than seven characters throws, and the empty catch leaves
        /// it unchanged.
        /// </summary>
        private void xrTable2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ((DevExpress.XtraReports.UI.XRControl)xrTableCell120).Text = ((DevExpress.XtraReports.UI.XRControl)xrTableCell120).Text.Substring(((DevExpress.XtraReports.UI.XRControl)xrTableCell120).Text.Length - 7);
            }
            catch (Exception ex) { }

        }

        private void xrTableCell176_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Same trimming as xrTable2_BeforePrint, applied to xrTableCell158.
        /// </summary>
        private void xrTableCell148_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ((DevExpress.XtraReports.UI.XRControl)xrTableCell158).Text = ((DevExpress.XtraReports.UI.XRControl)xrTableCell158).Text.Substring(((DevExpress.XtraReports.UI.XRControl)xrTableCell158).Text.Length - 7);
            }
            catch (Exception ex) { }


        }

        /// <summary>
        /// The body is empty, so printing this row changes nothing.
        /// </summary>
        private void xrTableRow6_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { }
        }

        private void xrTableCell114_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A blank cell becomes "0" + "" = "0" and adds nothing, while "12.5" adds 12.5.
                // Text that is not a number throws, and the empty catch skips adding it.
                TotalBrokerage += Convert.ToDouble(((DevExpress.XtraReports.UI.XRControl)xrTableCell157).Text.ToString().Trim() != string.Empty ? ((DevExpress.XtraReports.UI.XRControl)xrTableCell157).Text : "0" + ((DevExpress.XtraReports.UI.XRControl)xrTableCell157).Text);

            }
            catch (Exception ex) { }
        }

        private void xrTableCell53_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // Copies the cell's current text to xrLabel31 at the moment the cell prints.
                xrLabel31.Text = xrTableCell53.Text;
            }
            catch (Exception ex) { }


        }

        private void xrTableCell34_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Joins the two labels after trimming each. For example, "AB " and " 12" give
                // "AB12".
                ctxtConfirmationMemoNo.Text = xrLabel33.Text.Trim() + xrLabel35.Text.Trim();
            }
            catch (Exception ex) { }

        }



    }
}
