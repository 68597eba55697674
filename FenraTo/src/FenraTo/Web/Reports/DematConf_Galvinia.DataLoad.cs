/*
 * Builds the report's data from XML passed in the XmlData parameter and sets label text as the
 * report prints. The first BeforePrint handler reads the XML once. It keeps only the rows for one
 * client code, names and links the tables, and binds the report and two detail reports to the
 * result. It also copies company and compliance-officer values into fields. Later label handlers
 * read those fields, or the current row's "Exch" column, to choose header, footer, contact and
 * segment text, so they rely on that first handler having already run.
 */
#region CODE INTIALIZATION
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using DevExpress.XtraReports.Parameters;
using BLL;

#endregion /* code initialization */

namespace FenraTo.Web.Reports
{
    public partial class DematConf_Galvinia : DevExpress.XtraReports.UI.XtraReport
    {
        #region CREATeLLC EVENT
        private void xrReceiptInterest_BeforePrint(object sender, System.EventArgs e)
        {
            // Declared outside the try so the catch block can put the client code in its log
            // message.
            string lcClientID = string.Empty;
            try
            {
                readCompanyDetails();
                // The dataset is built only while moRpt is null, so later prints reuse the first
                // result; nothing is loaded when the XmlData parameter is empty.
                if (moRpt == null && Convert.ToString(Parameters["XmlData"].Value) != string.Empty)
                {
                    // The client code comes from the value of ccece819277272959676005d525cfbe8b;
                    // when it is blank, the else branch loads the whole XML without filtering.
                    lcClientID = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                    if (!string.IsNullOrWhiteSpace(lcClientID))
                    {
                        DataSet dsXML = new DataSet();
                        XmlReadMode objXmlReadMode = dsXML.ReadXml(Parameters["XmlData"].Value.ToString());
                        DataTable dtDeclaration = new DataTable();
                        // The filter is built by concatenation, so a code of 1042 gives
                        // "CliCodeITD=1042"; the same filter is applied to tables 0, 1 and 4 of
                        // the XML.
                        DataRow[] objRows1 = dsXML.Tables[0].Select("CliCodeITD=" + lcClientID + "");
                        if (objRows1.Length > 0)
                        {
                            dtDeclaration = dsXML.Tables[0].Select("CliCodeITD=" + lcClientID + "").CopyToDataTable();
                        }
                        else
                        {
                            // With no matching rows, Clone gives an empty table with the same
                            // columns, so the column lookups in the relations below still find
                            // CliCodeITD.
                            dtDeclaration = dsXML.Tables[0].Clone();
                        }

                        DataTable dtDPDetails = new DataTable();
                        DataRow[] objRows2 = dsXML.Tables[1].Select("CliCodeITD=" + lcClientID + "");
                        if (objRows2.Length > 0)
                        {
                            dtDPDetails = dsXML.Tables[1].Select("CliCodeITD=" + lcClientID + "").CopyToDataTable();
                        }
                        else
                        {
                            dtDPDetails = dsXML.Tables[1].Clone();
                        }

                        // CopyToDataTable throws when the selection is empty, so tables 2 and 3
                        // must hold at least one row; the exception lands in the catch below.
                        DataTable dtCompnay = dsXML.Tables[2].Select().CopyToDataTable();
                        DataTable dtComplianceOfficer = dsXML.Tables[3].Select().CopyToDataTable();

                        DataTable dtHeaders = new DataTable();
                        DataRow[] objRows3 = dsXML.Tables[4].Select("CliCodeITD=" + lcClientID + "");
                        if (objRows3.Length > 0)
                        {
                            dtHeaders = dsXML.Tables[4].Select("CliCodeITD=" + lcClientID + "").CopyToDataTable();
                        }
                        else
                        {
                            dtHeaders = dsXML.Tables[4].Clone();
                        }

                        moRpt = new DataSet();
                        moRpt.Tables.Add(dtDeclaration);
                        moRpt.Tables.Add(dtDPDetails);
                        moRpt.Tables.Add(dtCompnay);
                        moRpt.Tables.Add(dtComplianceOfficer);
                        moRpt.Tables.Add(dtHeaders);

                        // Positions are fixed by the Add order above: XML table 2 becomes
                        // UTMST_UTNOTIFY and XML table 3 becomes UTMST_COMPANY, and the reads at
                        // the end of this method go by these names.
                        moRpt.Tables[0].TableName = "UTMST_CLIENTDECLARATION";
                        moRpt.Tables[1].TableName = "MSTRONLINE_DPCLIENTWISE";
                        moRpt.Tables[2].TableName = "UTMST_UTNOTIFY";
                        moRpt.Tables[3].TableName = "UTMST_COMPANY";
                        moRpt.Tables[4].TableName = "UTMST_HEADERS";

                        // Each relation ties the declaration's CliCodeITD to a child column
                        // (DPClientCode, HeaderCode); the detail reports bind through the relation
                        // name "Members" as their DataMember.
                        DataRelation objRelation1 = new DataRelation("Members", moRpt.Tables["UTMST_CLIENTDECLARATION"].Columns["CliCodeITD"], moRpt.Tables["MSTRONLINE_DPCLIENTWISE"].Columns["DPClientCode"]);
                        DataRelation objRelation2 = new DataRelation("Members", moRpt.Tables["UTMST_CLIENTDECLARATION"].Columns["CliCodeITD"], moRpt.Tables["UTMST_HEADERS"].Columns["HeaderCode"]);
                        moRpt.Relations.Add(objRelation1);
                        moRpt.Relations.Add(objRelation2);
                    }
                    else
                    {                        
                        moRpt = new DataSet();
                        // Unfiltered path: the XML is read as is, so table names and relations
                        // come from the XML itself.
                        moRpt.ReadXml(Parameters["XmlData"].Value.ToString());

                    }
                }

                // The image is set only when the stream exists and is non-empty, and it is
                // stretched to fill the control's bounds.
                if (cfbc68893ebf378e7f135321f30562eb7 != null && cfbc68893ebf378e7f135321f30562eb7.Length > 0)
                {
                    System.Drawing.Image img = System.Drawing.Image.FromStream(cfbc68893ebf378e7f135321f30562eb7);
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = img;
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = ImageSizeMode.StretchImage;

                }

                // The report and both detail reports are bound to the same dataset, so they read
                // the same tables and relations.
                this.DataSource = moRpt;
                ((DevExpress.XtraReports.UI.XtraReportBase)this.cf49403adbff186e337169e9a4f2f37b8).DataMember = "Members";
                ((DevExpress.XtraReports.UI.XtraReportBase)this.c6f26446da851b90a5b98a79873f2c24b).DataMember = "Members";
                ((DevExpress.XtraReports.UI.XtraReportBase)this.cf49403adbff186e337169e9a4f2f37b8).DataSource = this.DataSource;
                ((DevExpress.XtraReports.UI.XtraReportBase)this.c6f26446da851b90a5b98a79873f2c24b).DataSource = this.DataSource;

                string[] separateCompanyDetails = loCompanyDetails.Split(new string[] { "$^$" }, StringSplitOptions.None);

                string dpClientiD = string.Empty;
                // The detail report is hidden when its flag is off or the dataset has four tables
                // or fewer. For example, an unfiltered XML with four tables hides it even when the
                // flag is on.
                if (!Convert.ToBoolean(Parameters["GenerateDPClientSignatureDetailsFlag"].Value) || moRpt.Tables.Count <= 4)
                {
                    this.c6f26446da851b90a5b98a79873f2c24b.Visible = false;
                }
                // When the dual-signature flag is off, both xrLabel23 and xrLabel22 are hidden.
                if (!Convert.ToBoolean(Parameters["GenerateDualSignatureFlag"].Value))
                {
                    xrLabel23.Visible = false;
                    xrLabel22.Visible = false;
                }

                // Only the first row is read; a missing table or row throws, is caught below and
                // is logged, and the fields keep their earlier values.
                lcCompanayPANNo = moRpt.Tables["UTMST_COMPANY"].Rows[0]["CompanyPANNo"].ToString().Trim();
                lcHeaderLine = moRpt.Tables["UTMST_COMPANY"].Rows[0]["HeaderLine"].ToString().Trim();
                lcFooterLine1 = moRpt.Tables["UTMST_COMPANY"].Rows[0]["FooterLine1"].ToString().Trim();
                lcFooterLint2 = moRpt.Tables["UTMST_COMPANY"].Rows[0]["FooterLine2"].ToString().Trim();
                lcFooterLint3 = moRpt.Tables["UTMST_COMPANY"].Rows[0]["FooterLine3"].ToString().Trim();

                // These three values are read from the table named UTMST_UTNOTIFY, which holds XML
                // table 2.
                lcComplianceOfficer = moRpt.Tables["UTMST_UTNOTIFY"].Rows[0]["EmpName"].ToString().Trim();
                lcComplianceEmailId = moRpt.Tables["UTMST_UTNOTIFY"].Rows[0]["EMail"].ToString().Trim();
                lcComplianceContact = moRpt.Tables["UTMST_UTNOTIFY"].Rows[0]["PhoneNo"].ToString().Trim();
            }

            catch (Exception e1)
            {
                // Errors are logged rather than rethrown, so printing continues with whatever had
                // been bound before the failure.
                BLL.bllBase.WriteLog("RPT_CMLT_Confirmation_DMAT.cs -- Error row # " + lcClientID + " - File Name - " + BLL.bllBase.getFileName(), e1.Message + Environment.NewLine + e1.StackTrace, "Error Exception", true, true);
            }
        }

        #endregion /* createllc event */

        private void xrLabel1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The "Exch" value of the current row chooses which contact text and website go into
            // the two controls.
            currentColumnValue = Convert.ToString(this.GetCurrentColumnValue("Exch")).Trim();

            // The value is upper-cased before the comparison, so "cds" and "CDS" both pick the
            // first branch; any other value, including empty, picks the second.
            if (currentColumnValue.ToUpper() == "CDS")
            {
                ctxtComplianceEmail_Tele.Text = "000 - 0000 0000 or write to us at compliance@depository-partner.example";
                ctxtCompanyWebSite.Text = "www.depository-partner.example";
            }
            else
            {
                ctxtComplianceEmail_Tele.Text = "1800-000-0000 or write to us at rms@trading-partner.example\n";
                ctxtCompanyWebSite.Text = "www.trading-partner.example";
            }
        }

        private void xrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void DetailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        private void xrLabel46_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Keeps only the first character of non-empty text, so "Yes" prints as "Y".
            if (cc41f67371326dd816978abc565f7d443.Text != String.Empty)
            {
                cc41f67371326dd816978abc565f7d443.Text = cc41f67371326dd816978abc565f7d443.Text.Substring(0, 1);
            }
            else
            {
                cc41f67371326dd816978abc565f7d443.Text = "";
            }
        }

        private void xrLabel24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the header line read from the company row is empty, the fixed title is used.
            if (lcHeaderLine == String.Empty)
            {
                xrLabel24.Text = "Compliance Confirmation";
            }
            else
            {
                xrLabel24.Text = lcHeaderLine;
            }
        }

        private void xrLabel25_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lcFooterLine1 == string.Empty)
            {
                xrLabel25.Text = "This e-mail message/communication and the information including any documents contained therein  is confidential, subject to privilege, may be legally privileged or otherwise protected from disclosure and is solely for the use of the addressee. Unintended recipients of this e-mail are strictly prohibited from making any use of this communication, or from disclosing the contents to any other person including the sender. If you are not the intended recipient, please notify us immediately, destroy this communication and delete it from your system.";
            }
            else
            {
                xrLabel25.Text = lcFooterLine1 + "\n" + lcFooterLint2 + "\n" + lcFooterLint3;
            }
        }


        private void xrLabel26_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string lcExchange = string.Empty;

            // The bound exchange code is trimmed and matched exactly against each case, so the
            // comparison is case-sensitive.
            if (xrLabel26.Text.Trim() == "ZALVITRO")
            {
                lcExchange = "Capital in the derivatives segment of ZALVITRO";
            }
            else if (xrLabel26.Text.Trim() == "NSE")
            {
                lcExchange = "Cash in the equity market of NSE";
            }
            else if (xrLabel26.Text.Trim() == "NSX")
            {
                lcExchange = "Cash in the equity market of NSEIL";
            }
            else if (xrLabel26.Text.Trim() == "MSEI")
            {
                lcExchange = "Capital in the derivatives segment of MSEI";
            }
            else if (xrLabel26.Text.Trim() == "NSXD")
            {
                lcExchange = "Capital in the derivatives segment of NSEIL";
            }
            else if (xrLabel26.Text.Trim() == "BSX")
            {
                lcExchange = "Cash in the equity market of ZALVITRO";
            }
            else if (xrLabel26.Text.Trim() == "MCAXSX")
            {
                lcExchange = "Cash in the equity market of MCASX";
            }

            // A code that matches no case leaves lcExchange empty, so the label prints blank.
            xrLabel26.Text = lcExchange;
        }

        private void xrLabel42_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only "IF" and "IT" are mapped to names; every other value, including empty, becomes
            // a newline.
            if (c51c1f58c87c5d56acdaf7508893aab7e.Text == "IF")
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = "Trading - Retail(F)";
            }
            else if (c51c1f58c87c5d56acdaf7508893aab7e.Text == "IT")
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = "IF - Online (T)";
            }
            else
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = "\n";
            }
        }

        private void symbolTextControl_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The current row's "Exch" value is trimmed and upper-cased before the match.
            currentColumnValue = Convert.ToString(this.GetCurrentColumnValue("Exch")).Trim();
                        // Only the exact text "NET AS PER EXCHANGE ONLY" is passed through to
                        // GenerateSymbol; every other value, including empty, is passed as "CDS".
                        if (currentColumnValue.ToUpper() == "NET AS PER EXCHANGE ONLY") GenerateSymbol("NET AS PER EXCHANGE ONLY");
            else GenerateSymbol("CDS");
        }
    }
}
