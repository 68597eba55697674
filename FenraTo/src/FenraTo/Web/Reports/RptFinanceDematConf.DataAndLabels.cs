/*
 * Loads, binds and formats the data for a DevExpress demat confirmation report. When data is
 * demanded, it reads an XML dataset from the download folder and may narrow it to one client code.
 * It then names five tables, relates client rows to currency and transaction rows, and binds the
 * report and two detail bands to the result. It shows or hides labels by row counts and boolean
 * parameters, and stores settings and firm contact values in fields. The BeforePrint handlers
 * later read those fields to fill header, footer and compliance labels, while other handlers
 * rewrite bound text by mapping codes and masking PAN, mobile and email values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class RptFinanceDematConf : DevExpress.XtraReports.UI.XtraReport
    {

        #region " Disoising done by System "

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose call, then lets
        /// the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Runs when the report asks for data, so every field it sets here is ready before the
        /// BeforePrint handlers below read it.
        /// </summary>
        private void RptFinanceDematConf_DataSourceDemanded(object sender, EventArgs e)
        {
            b_CreateReportingData();

            // The XML is read only when the XMLFileName parameter is non-empty; otherwise moRpt
            // keeps whatever value it already had.
            if (Convert.ToString(Parameters["XMLFileName"].Value) != string.Empty)
            {
                moRpt = null;
                string lcClientCode = Convert.ToString(ClientCode.Value);

                if (!string.IsNullOrWhiteSpace(lcClientCode))
                {
                    // Doubles single quotes so the code stays a literal inside the Select filter
                    // expression, e.g. O'Neil becomes O''Neil.
                    string lcFilterCode = lcClientCode.Replace("'", "''");
                    DataSet loXmlData = new DataSet();
                    // Path.GetFileName drops any directory part of the parameter, so the file is
                    // always looked up directly inside the download folder.
                    loXmlData.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(XmlFileName.Value.ToString()));

                    // CopyToDataTable throws on an empty row array, so when no rows match, Clone
                    // supplies an empty table with the same columns instead.
                    DataRow[] loClientRows = loXmlData.Tables[0].Select("ClientCode = '" + lcFilterCode + "'");
                    DataTable loClientTable = loClientRows.Length != 0 ? loClientRows.CopyToDataTable() : loXmlData.Tables[0].Clone();

                    DataRow[] loCurrencyRows = loXmlData.Tables[1].Select("CLIENTCODE = '" + lcFilterCode + "'");
                    DataTable loCurrencyTable = loCurrencyRows.Length != 0 ? loCurrencyRows.CopyToDataTable() : loXmlData.Tables[1].Clone();

                    // Firm and settings tables are copied whole, without filtering and without the
                    // Clone fallback, so each needs at least one row here.
                    DataTable loFirmTable = loXmlData.Tables[2].Select().CopyToDataTable();
                    DataTable loSettingsTable = loXmlData.Tables[3].Select().CopyToDataTable();

                    // With only four XML tables, an empty column-less table still fills the fifth
                    // slot, so the TRANSDETAILS name and binding below still resolve.
                    DataTable loTransTable = new DataTable();
                    if (loXmlData.Tables.Count > 4)
                    {
                        DataRow[] loTransRows = loXmlData.Tables[4].Select("CltCode = '" + lcFilterCode + "'");
                        loTransTable = loTransRows.Length != 0 ? loTransRows.CopyToDataTable() : loXmlData.Tables[4].Clone();
                    }

                    // Copies are added rather than the loXmlData tables, because a DataTable can
                    // belong to only one DataSet at a time.
                    moRpt = new DataSet();
                    moRpt.Tables.Add(loClientTable);
                    moRpt.Tables.Add(loCurrencyTable);
                    moRpt.Tables.Add(loFirmTable);
                    moRpt.Tables.Add(loSettingsTable);
                    moRpt.Tables.Add(loTransTable);
                    // Names are assigned after adding; the relations below and the band DataMember
                    // values look tables up by these names.
                    moRpt.Tables[0].TableName = "CLIENTMASTER";
                    moRpt.Tables[1].TableName = "CURRENCYMASTER";
                    moRpt.Tables[2].TableName = "FIRMMASTER";
                    moRpt.Tables[3].TableName = "REPORTSETTINGS";
                    moRpt.Tables[4].TableName = "TRANSDETAILS";

                    // Relates the single client row to its currency rows. By default the relation
                    // also adds a unique constraint on ClientCode, so duplicate client rows make
                    // Add throw.
                    DataRelation loCurrencyRelation = new DataRelation("CURRENCYMASTER", moRpt.Tables["CLIENTMASTER"].Columns["ClientCode"], moRpt.Tables["CURRENCYMASTER"].Columns["CLIENTCODE"]);
                    moRpt.Relations.Add(loCurrencyRelation);

                    // The transaction relation is added only when a fifth XML table existed,
                    // because the placeholder table has no CltCode column.
                    if (loXmlData.Tables.Count > 4)
                    {
                        DataRelation loTransRelation = new DataRelation("TRANSDETAILS", moRpt.Tables["CLIENTMASTER"].Columns["ClientCode"], moRpt.Tables["TRANSDETAILS"].Columns["CltCode"]);
                        moRpt.Relations.Add(loTransRelation);
                    }
                }
                else
                {
                    // Without a client code, the whole file is loaded as is, so table names and
                    // relations come from the XML rather than from the code above.
                    moRpt = new DataSet();
                    moRpt.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(XmlFileName.Value.ToString()));
                }
            }

            string onlinClientData = ExtensionMethods.HelperMethods.ClientLogoUrl(oFirmDataTable.FirmNumber);

            // Firm 69 gets a larger zoomed logo taken only from the URL. The URL is assigned even
            // when it is empty.
            if (oFirmDataTable.FirmNumber == "69")
            {
                cLogo.LocationFloat = new DevExpress.Utils.PointFloat(12, 37);
                cLogo.SizeF = new SizeF(181.29f, 52f);
                cLogo.Sizing = ImageSizeMode.ZoomImage;
                cLogo.ImageUrl = onlinClientData;
            }
            else
            {
                cLogo.LocationFloat = new DevExpress.Utils.PointFloat(12, 37);
                cLogo.SizeF = new Size(129, 53);
                cLogo.Sizing = ImageSizeMode.StretchImage;

                // Fallback order for other firms: the online URL first, then the oLogo stream if
                // it has bytes, then oErrLogo; if none applies, the image is left untouched.
                if (!string.IsNullOrWhiteSpace(onlinClientData))
                    cLogo.ImageUrl = onlinClientData;
                else if (oLogo != null && oLogo.Length > 0)
                    cLogo.Image = Image.FromStream(oLogo);
                else if (oErrLogo != null)
                    cLogo.Image = oErrLogo;
            }




            // Both detail bands share the report's DataSource and select their table by the names
            // given above.
            DataSource = moRpt;
            CurriencyMaster.DataMember = "CURRENCYMASTER";
            TransactionDetails.DataMember = "TRANSDETAILS";
            CurriencyMaster.DataSource = DataSource;
            TransactionDetails.DataSource = DataSource;

            // Currency captions appear only when at least one currency row exists, so no empty
            // header prints for clients without currency data.
            if (moRpt.Tables.Contains("CURRENCYMASTER") && moRpt.Tables["CURRENCYMASTER"].Rows.Count > 0)
            {
                xrLabel21.Visible = true;
                xrLabel557.Visible = true;
                xrLabel589.Visible = true;
                xrLabel565.Visible = true;
                lblCurrencyCaption.Visible = true;
                xrLabel29.Visible = true;
            }
            else
            {
                xrLabel21.Visible = false;
                xrLabel557.Visible = false;
                xrLabel589.Visible = false;
                xrLabel565.Visible = false;
                lblCurrencyCaption.Visible = false;
                xrLabel29.Visible = false;
            }

            // Initial transaction visibility comes from the row count; the check below can still
            // hide the band.
            if (moRpt.Tables.Contains("TRANSDETAILS") && moRpt.Tables["TRANSDETAILS"].Rows.Count > 0)
                TransactionDetails.Visible = true;
            else
                TransactionDetails.Visible = false;

            ctxtCompanyPANNo.Value = oFirmDataTable.CINNumber;
            ctxtExchangeSebiNo.Value = lcExchangeSebiNo;

            // Runs after the row-count check, so a false ShowDPDetail or a dataset of four or
            // fewer tables hides the band even when rows exist.
            if (!Convert.ToBoolean(ShowDPDetail.Value) || moRpt.Tables.Count <= 4)
            {
                TransactionDetails.Visible = false;
            }

            // Page-number labels are only ever hidden here, never shown again, so their designer
            // visibility stands when the flag is true.
            if (!Convert.ToBoolean(ShowPageNoDetail.Value))
            {
                xrLabel48.Visible = false;
                xrPageInfo4.Visible = false;
                xrLabel23.Visible = false;
                xrLabel22.Visible = false;
            }

            // Reads the first REPORTSETTINGS row, so that table must exist under this name with at
            // least one row. The trimmed values feed HeaderLine1 and TitleFootLine1.
            lcCompanayPANNo = moRpt.Tables["REPORTSETTINGS"].Rows[0]["CompanyPan"].ToString().Trim();
            lcHeaderLine = moRpt.Tables["REPORTSETTINGS"].Rows[0]["HDRLINEONE"].ToString().Trim();
            lcFooterLine1 = moRpt.Tables["REPORTSETTINGS"].Rows[0]["FTRLINEONE"].ToString().Trim();
            lcFooterLine2 = moRpt.Tables["REPORTSETTINGS"].Rows[0]["FTRLINETWO"].ToString().Trim();
            lcFooterLine3 = moRpt.Tables["REPORTSETTINGS"].Rows[0]["FTRLINETHREE"].ToString().Trim();


            // Contact details from the first FIRMMASTER row, later copied into the compliance
            // labels.
            lcComplianceOfficer = moRpt.Tables["FIRMMASTER"].Rows[0]["ContactPerson"].ToString().Trim();
            lcComplianceEmailId = moRpt.Tables["FIRMMASTER"].Rows[0]["E_mailId"].ToString().Trim();
            lcComplianceContact = moRpt.Tables["FIRMMASTER"].Rows[0]["Phone1"].ToString().Trim();

            // Without a digital signature, the signature pictures are hidden and each group footer
            // after the first starts on a new page.
            if (!Convert.ToBoolean(chkCheckDigitalSignature.Value))
            {
                xrPictureBox1.Visible = false;
                xrPictureBox2.Visible = false;
                GroupFooter1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            }
            // xrLabel552 gets the email parameter here, but lblClientPAN_BeforePrint may overwrite
            // it at print time with a masked PAN.
            xrLabel552.Text = Convert.ToString(Parameters["Parameters_OnlineClientEmailId"].Value);
            xrLabel553.Text = Convert.ToString(Parameters["Parameters_OnlineClientMobileNo"].Value);
        }

        /// <summary>
        /// An empty first footer line selects the default message. Lines two and three are used
        /// only when line one is set, joined with no separator, e.g. "A" and "B" give "AB".
        /// </summary>
        private void TitleFootLine1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (lcFooterLine1 == string.Empty)
            {
                xrLabel255.Text = MessagesVariables.DMAT_CONFIRMATIONFOOTERLINE1;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(lcFooterLine1))
                    xrLabel255.Text = lcFooterLine1;
                if (!string.IsNullOrWhiteSpace(lcFooterLine2) || !string.IsNullOrWhiteSpace(lcFooterLine3))
                    xrLabel256.Text = lcFooterLine2 + lcFooterLine3;
            }
        }

        /// <summary>
        /// Leaves the designer text in place when the CompanyName parameter is null.
        /// </summary>
        private void ctxtCompanyName_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Parameters["CompanyName"].Value != null)
            {
                ctxtCompanyName.Text = Parameters["CompanyName"].Value.ToString();
            }
        }

        /// <summary>
        /// Only a non-blank Exchange parameter replaces the label text, and the value is trimmed.
        /// </summary>
        private void ctxtExchange_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(Parameters["Exchange"].Value).Trim() != string.Empty)
            {
                ctxtExchange.Text = Parameters["Exchange"].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Needs both date parameters to be non-null. Dates print as dd/MM/yyyy, followed by the
        /// trimmed Footnote parameter.
        /// </summary>
        private void ctxtFromToDate_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Parameters["TransFromDate"].Value != null & Parameters["TransTODate"].Value != null)
            {
                System.DateTime ldFromDate = Convert.ToDateTime(Parameters["TransFromDate"].Value);
                System.DateTime ldToDate = Convert.ToDateTime(Parameters["TransTODate"].Value);

                ctxtFromToDate.Text = "From Date: " + ldFromDate.ToString("dd/MM/yyyy") + "  To  Date: " + ldToDate.ToString("dd/MM/yyyy") + ". " + Parameters["Footnote"].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Keeps only the first character of the page-count text, e.g. "12" becomes "1".
        /// </summary>
        private void TextBottomPageCount_BeforePrint(object sender, CancelEventArgs e)
        {
            if (TextBottomPageCount.Text != string.Empty)
            {
                TextBottomPageCount.Text = TextBottomPageCount.Text.Substring(0, 1);
            }
            else
            {
                TextBottomPageCount.Text = "";
            }
        }

        /// <summary>
        /// An empty header setting selects the default header message; otherwise the trimmed
        /// setting is shown.
        /// </summary>
        private void HeaderLine1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (lcHeaderLine == string.Empty)
            {
                xrLabel24.Text = MessagesVariables.DMAT_CONFIRMATIONHEADERLINE;
            }
            else
            {
                xrLabel24.Text = lcHeaderLine;
            }
        }

        /// <summary>
        /// Each compliance label gets its matching FIRMMASTER field, and an empty field leaves the
        /// label empty.
        /// </summary>
        private void ComplianceOfficer_BeforePrint(object sender, CancelEventArgs e)
        {
            string lcComplianceOfficerName = string.Empty;
            string lcComplianceOfficerContact = string.Empty;
            string lcComplianceOfficerEmail = string.Empty;

            if (lcComplianceOfficer != string.Empty)
            {
                lcComplianceOfficerName = lcComplianceOfficer;
            }
            if (lcComplianceContact != string.Empty)
            {
                lcComplianceOfficerContact = lcComplianceContact;
            }
            if (lcComplianceEmailId != string.Empty)
            {
                lcComplianceOfficerEmail = lcComplianceEmailId;
            }

            ctxtComplianceOfficer.Text = lcComplianceOfficerName;
            ctxtComplianceContact.Text = lcComplianceOfficerContact;
            ctxtComplianceEmail.Text = lcComplianceOfficerEmail;
        }

        /// <summary>
        /// Maps the trimmed codes C1 to C7 to their descriptions. Any other value, including blank,
        /// clears the label.
        /// </summary>
        private void xrLabel26_BeforePrint(object sender, CancelEventArgs e)
        {
            string lcDescription = string.Empty;

            if (xrLabel26.Text.Trim() == "C1")
            {
                lcDescription = "Description C1";
            }
            else if (xrLabel26.Text.Trim() == "C2")
            {
                lcDescription = "Description C2";
            }
            else if (xrLabel26.Text.Trim() == "C3")
            {
                lcDescription = "Description C3";
            }
            else if (xrLabel26.Text.Trim() == "C4")
            {
                lcDescription = "Description C4";
            }
            else if (xrLabel26.Text.Trim() == "C5")
            {
                lcDescription = "Description C5";
            }
            else if (xrLabel26.Text.Trim() == "C6")
            {
                lcDescription = "Description C6";
            }
            else if (xrLabel26.Text.Trim() == "C7")
            {
                lcDescription = "Description C7";
            }

            xrLabel26.Text = lcDescription;
        }

        /// <summary>
        /// Compares the codes exactly, without trimming, so " T1" or "t1" prints blank just like an
        /// unknown code.
        /// </summary>
        private void lblTransactionType_BeforePrint(object sender, CancelEventArgs e)
        {
            if (lblTransactionType.Text == "T1")
            {
                lblTransactionType.Text = "Type 1";
            }
            else if (lblTransactionType.Text == "T2")
            {
                lblTransactionType.Text = "Type 2";
            }
            else
            {
                lblTransactionType.Text = "";
            }
        }

        /// <summary>
        /// Uses the online client name parameter only when the bound name is blank.
        /// </summary>
        private void xrLabel32_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(xrLabel32.Text.Trim()))
                xrLabel32.Text = Convert.ToString(Parameters["Parameters_OnlineClientName"].Value);
        }

        /// <summary>
        /// Masks the PAN into xrLabel552, not into the PAN label. It keeps the first two and last
        /// two characters, e.g. "ABCDEFGHIJ" gives "AB******IJ". Exactly four characters get no
        /// stars, and shorter values leave xrLabel552 unchanged.
        /// </summary>
        private void lblClientPAN_BeforePrint(object sender, CancelEventArgs e)
        {
            string lcStrMiddle = default;

            if (!string.IsNullOrWhiteSpace(txtClientPANNO.Text))
            {
                lcStrMiddle = txtClientPANNO.Text.Trim();

                if (lcStrMiddle.Length >= 4)
                    xrLabel552.Text = lcStrMiddle.Substring(0, 2) + new string('*', lcStrMiddle.Length - 4) + lcStrMiddle.Substring(lcStrMiddle.Length - 2, 2);
            }
        }

        /// <summary>
        /// Keeps the last four digits and replaces the rest with stars, e.g. "1234567890" becomes
        /// "******7890". Values under five characters stay as bound.
        /// </summary>
        private void lblMobileNo_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                string text = ctxtMobileNo.Text.Trim();
                string text2 = text.Length > 4 ? text.Substring(text.Length - 4, 4) : "";
                if (!(text.Length < 5))
                    ctxtMobileNo.Text = new string('*', text.Length - 4) + text2;
            }
        }

        private void lblEmailId_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text))
            {
                string text = ctxtEmailID.Text.Trim();
                if (text.Length > 0)
                {
                    int num = text.IndexOf("@") + 1;
                    if (num > 0)
                    {
                        string text2 = text.Substring(0, num - 1);
                        string text3 = text.Substring(num - 1);
                        ctxtEmailID.Text = text2.Substring(0, 1) + new string('*', text2.Length - 1) + text3;
                    }
                }
            }
        }

    }
}
