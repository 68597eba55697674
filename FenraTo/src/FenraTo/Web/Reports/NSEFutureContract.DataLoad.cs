/*
 * Prepares a banded report for printing. The constructor keeps a copy of the caller's DataSet and
 * an optional logo. The DataSourceDemanded handler, which the report raises before it builds its
 * document, then fills header labels from the company and master tables, links the trade table to
 * three child tables by trade number and binds the bands to those links. When the copied set has
 * no tables, the data is read instead from an XML file named by a report value. Grouping and
 * filtering follow the ReportType and SelectionFormula parameters, so those must be set before the
 * data source is demanded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class NSEFutureContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Works on a copy of the DataSet, so the table and column renames and the relations added
        /// in the handler change only this report's set and not the caller's.
        /// </summary>
        public NSEFutureContract(modUser _modUser, DataSet _dataSet, string loCompanyDetails,System.IO.MemoryStream str)
            : base()
        {
            InitializeComponent();

            objCompanyDetails = loCompanyDetails;
            objDataSet = new DataSet();
            objDataSet = _dataSet.Copy();
            // Turns off the parameter prompt, so the report runs with whatever parameter values
            // the caller has already assigned.
            RequestParameters = false;
            objmodUser = _modUser;
            // A null or empty stream leaves the designed logo in place; otherwise the decoded
            // image is stretched to fill the logo control.
            if (str != null && str.Length > 0)
            {
                this.cxrClientLogo.Image = System.Drawing.Image.FromStream(str);
                this.cxrClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            // Attaching the handler defers all data reading and binding until the report asks for
            // its data source, after the constructor has returned.
            DataSourceDemanded += NSEFutureContract_DataSourceDemanded;
        }

        private void NSEFutureContract_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                DataSetLoadingBehavior();

                // A non-blank URL for the firm becomes the logo source, but the logo bytes from
                // dtCompany are still assigned to Image further down.
                string url = ExtensionMethods.HelperMethods.ClientLogoUrl(objmodUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(url))
                {
                    this.cxrClientLogo.ImageUrl = url;
                }

                // This is the fallback for an empty set: only the file-name part of the
                // cmbTradeConfirmationPdfPath value is kept and appended to the download folder,
                // so a value of "out/abc.xml" reads "abc.xml" from that folder.
                if (objDataSet.Tables.Count < 1)
                {
                    if (cmbTradeConfirmationPdfPath.Value.ToString() != "")
                    {
                        objDataSet = new DataSet();
                        objDataSet.ReadXml(BLL.bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(Convert.ToString(cmbTradeConfirmationPdfPath.Value.ToString())));
                    }
                }

                // With no trade rows the handler returns before any renaming, relation or binding
                // is done.
                if (!(objDataSet.Tables["dtTradePrint"].Rows.Count > 0))
                {
                    return;
                }

                byte[] bimgClientLogo = null;
                byte[] bimgSignature = null;
                DataTable dtCompany = objDataSet.Tables["dtCompany"];
                if (dtCompany.Rows.Count > 0)
                {
                    bimgClientLogo = BLL.bllBase.Byte(dtCompany.Rows[0]["ClientLogo"]);
                    bimgSignature = BLL.bllBase.Byte(dtCompany.Rows[0]["Signature"]);
                    ForCompanyName = dtCompany.Rows[0]["CompanyName"].ToString().Trim();
                    cxtCompanyName.Value = Convert.ToString(dtCompany.Rows[0]["CompanyName"]);
                    this.ctxtCorporateOfficeAddress.Text = Convert.ToString(dtCompany.Rows[0]["AddressLine"]);
                    this.ctxtOfficeAddress.Text = Convert.ToString(dtCompany.Rows[0]["AddressLine"]);
                    this.ctxtCompanyWebSite.Text = (dtCompany.Rows[0]["SupportWebsite"].ToString().ToUpper().Contains("HTTP://") ? "" : "http://") + dtCompany.Rows[0]["SupportWebsite"].ToString();
                    this.ctxtCompanyEmailID.Text = "info@" + Convert.ToString(dtCompany.Rows[0]["CompanyName"]);
                }
                                
                DataTable dtCompanyDetail = objDataSet.Tables["dtCompanyDetail"];
                if (dtCompanyDetail.Rows.Count > 0)
                {
                    // The values are read at fixed positions, the sixth column of the 35th and
                    // 36th rows, so a non-empty dtCompanyDetail must hold at least 36 rows and six
                    // columns.
                    strAuthorisedSignatory1 = dtCompanyDetail.Rows[34][5].ToString();
                    strAuthorisedSignatory2 = dtCompanyDetail.Rows[35][5].ToString();
                }

                // These assignments run after the company block, so they replace the image taken
                // from the constructor stream.
                this.cxrClientLogo.Image = byteArrayToImage(bimgClientLogo);
                this.caxrAuthorised_Signatureimage.Image = byteArrayToImage(bimgSignature);

                // The renames give all three child tables a TradeNumber column and give
                // Contract_Content the name captionList, which the relations below look up by
                // those names.
                objDataSet.Tables["ChargeLines"].Columns["ReceiptNumber"].ColumnName = "TradeNumber";
                objDataSet.Tables["dsCaptionList"].Columns["dc_ReceiptNumber"].ColumnName = "TradeNumber";
                objDataSet.Tables["Contract_Content"].TableName = "captionList";

                // Each relation makes dtTradePrint.TradeNumber the parent key. By default such a
                // relation puts a unique constraint on that column, so duplicate trade numbers
                // make Add throw. Adding a relation name that already exists also throws, so a set
                // must pass through this handler only once.
                DataRelation relCaptionList = new DataRelation("CaptionList", objDataSet.Tables["dtTradePrint"].Columns["TradeNumber"], objDataSet.Tables["captionList"].Columns["TradeNumber"]);
                DataRelation relChargeLines = new DataRelation("ChargeLines", objDataSet.Tables["dtTradePrint"].Columns["TradeNumber"], objDataSet.Tables["ChargeLines"].Columns["TradeNumber"]);
                DataRelation relEntitlement = new DataRelation("dtContractMaster", objDataSet.Tables["dtTradePrint"].Columns["TradeNumber"], objDataSet.Tables["dsCaptionList"].Columns["TradeNumber"]);
                objDataSet.Relations.Add(relCaptionList);
                objDataSet.Relations.Add(relChargeLines);
                objDataSet.Relations.Add(relEntitlement);


                string strBrokerQty = objDataSet.Tables["dtMaster"].Rows[0]["Broker_Qty_Rp"].ToString().Trim();
                dblCntBrokerageQty_Rp = strBrokerQty == "" ? 0 : Convert.ToDouble(strBrokerQty);
                clsPlaceInstalled = objDataSet.Tables["dtMaster"].Rows[0]["PlaceInstalled"].ToString().Trim();
                authorizedSignatory1 = objDataSet.Tables["dtMaster"].Rows[0]["Authorised_Signatory1"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Authorised_Signatory1"].ToString().Trim();
                authorizedSignatory2 = objDataSet.Tables["dtMaster"].Rows[0]["Authorised_Signatory2"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Authorised_Signatory2"].ToString().Trim();
                this.ctxtAuthorisedSignatory1.Text = authorizedSignatory1;
                this.ctxtAuthorisedSignatory2.Text = authorizedSignatory2;

                dir1 = objDataSet.Tables["dtMaster"].Rows[0]["Director1"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Director1"].ToString().Trim();
                dir2 = objDataSet.Tables["dtMaster"].Rows[0]["Director2"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Director2"].ToString().Trim();
                dir3 = objDataSet.Tables["dtMaster"].Rows[0]["Director3"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Director3"].ToString().Trim();
                dir4 = objDataSet.Tables["dtMaster"].Rows[0]["Director4"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Director4"].ToString().Trim();
                dir5 = objDataSet.Tables["dtMaster"].Rows[0]["Director5"] == null ? "" : objDataSet.Tables["dtMaster"].Rows[0]["Director5"].ToString().Trim();


                this.ctxtDirector1.Text = !string.IsNullOrEmpty(dir1.Trim()) ? dir1.Trim() : "";
                this.ctxtDirector2.Text = !string.IsNullOrEmpty(dir2.Trim()) ? dir2.Trim() : "";
                this.ctxtDirector3.Text = !string.IsNullOrEmpty(dir3.Trim()) ? dir3.Trim() : "";
                this.ctxtDirector4.Text = !string.IsNullOrEmpty(dir4.Trim()) ? dir4.Trim() : "";
                this.ctxtDirector5.Text = !string.IsNullOrEmpty(dir5.Trim()) ? dir5.Trim() : "";

                // The three parts are joined with a pipe, so registration number R and member code
                // M give "CIN No.: R|Member ID: M|Est.:M".
                string clsMemberNumber = "CIN No.: " + objDataSet.Tables["dtMaster"].Rows[0]["RegistrationNumber"].ToString().Trim();
                string clsMemberCode = "Member ID: " + objDataSet.Tables["dtMaster"].Rows[0]["Member_Code"].ToString().Trim();
                string clsEstCode = "Est.:" + objDataSet.Tables["dtMaster"].Rows[0]["Member_Code"].ToString().Trim();
                this.ctxtClearingNo.Text = clsMemberNumber + "|" + clsMemberCode + "|" + clsEstCode;

                // The place label shows LoginDetails, which replaces the PlaceInstalled value
                // stored earlier in the same field.
                clsPlaceInstalled = objDataSet.Tables["dtMaster"].Rows[0]["LoginDetails"].ToString().Trim();
                this.ctxtPlaceInstalled.Text = clsPlaceInstalled;
                clsPANnumber = objDataSet.Tables["dtMaster"].Rows[0]["PAN_Number"].ToString().Trim();
                clsGSTINNo = objDataSet.Tables["dtMaster"].Rows[0]["GSTIN_No"].ToString().Trim();
                this.ctxtCompanyPANnumber.Text = "CIN No.: " + clsGSTINNo;
                this.ctxtSTAXRegistrationNo.Text = "Est.:" + objDataSet.Tables["dtMaster"].Rows[0]["Member_Code"].ToString().Trim();
                // Parameter2 and Parameter11 need non-null values, because their values are
                // converted with ToString.
                this.ctxtForCompanyName.Text = " For " + Parameters["Parameter2"].Value.ToString().Trim();
                this.ctxtSpecialMessage.Text = Parameters["Parameter11"].Value.ToString().Trim();

                // For this one firm number the directors heading and all five director labels are
                // hidden, while every other firm keeps them visible.
                if (objmodUser.FirmNumber == "73392") // DP-DIRECTOR SHOW/HIDE
                {
                    this.xrLabel35.Visible = false;
                    this.ctxtDirector1.Visible = false;
                    this.ctxtDirector2.Visible = false;
                    this.ctxtDirector3.Visible = false;
                    this.ctxtDirector4.Visible = false;
                    this.ctxtDirector5.Visible = false;
                }

                // The detail band is bound to the CaptionList relation and the ChargeLines band to
                // dtContractMaster, by the relation names added above rather than by table names.
                DataSource = objDataSet;
                detail.DataMember = "CaptionList";
                detail.DataSource = DataSource;
                ChargeLines.DataMember = "dtContractMaster";
                ChargeLines.DataSource = DataSource;

                // At most one branch matches, and each appends its fields to GroupHeader1. An
                // unmatched ReportType leaves the group fields as designed. Both
                // Trade_Transactions variants group by tran_date then TradeNumber, and both
                // ClientsMTMReport variants group by Client_Cd then TradeNumber.
                if (Parameters["ReportType"].Value.ToString().Trim() == "ContractNote")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("TradeNumber", XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["ReportType"].Value.ToString().Trim() == "Daily_Transactions_Detail_Report")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("tran_date", XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["ReportType"].Value.ToString().Trim() == "Trade_Transactions_Detail_Report")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("tran_date", XRColumnSortOrder.Ascending), new GroupField("TradeNumber", XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["ReportType"].Value.ToString().Trim() == "Trade_Transactions_Detail_Report_datewise")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("tran_date", XRColumnSortOrder.Ascending), new GroupField("TradeNumber", XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["ReportType"].Value.ToString().Trim() == "ClientsMTMReport")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Client_Cd", XRColumnSortOrder.Ascending), new GroupField("TradeNumber", XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["ReportType"].Value.ToString().Trim() == "ClientsMTMReport_incl_Activity")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Client_Cd", XRColumnSortOrder.Ascending), new GroupField("TradeNumber", XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["ReportType"].Value.ToString().Trim() == "AccountStatement_Preview")
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Narration_Code", XRColumnSortOrder.Ascending) });
                }

                // A non-blank formula is placed as-is inside the brackets of an in list, so it
                // must already be a list in filter syntax. For example, 'A1','B2' gives
                // .ClientCode in ['A1','B2'] and (.Due_Amount_Rp <> 0), which also drops rows
                // whose due amount is zero. A blank formula leaves FilterString unchanged.
                String selectionFormula = Parameters["SelectionFormula"].Value.ToString();
                if (!String.IsNullOrEmpty(selectionFormula.Trim()))
                {
                    FilterString = ".ClientCode in [" + selectionFormula + "] and (.Due_Amount_Rp <> 0)";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
