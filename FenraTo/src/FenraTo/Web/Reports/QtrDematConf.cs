/*
 * Prepares the data and label text for a DevExpress report while it prints. The report-level
 * BeforePrint handler builds the moRpt DataSet once from the XML file named by paramFileName. When
 * the value of ccece819277272959676005d525cfbe8b is not blank, it keeps only rows for that
 * exchange code, names five tables and relates them on ac_code; when it is blank, it reads the
 * file as it is. It then sets the logo image, a special message and the regional header
 * visibility. The per-control handlers run as each control prints, rewriting codes into display
 * text, joining the date period and address lines and filling blank header and footer lines with
 * line breaks. Errors in the report-level handler go to bllBase.WriteLog and are not rethrown.
 */
using System;

namespace FenraTo.Web.Reports
{
    #region " ======================== USING  ======================== "
    using System;
    using System.Data.SqlClient;
    using BLL;
    using System.Data;
    using System.Reflection;
    using System.Drawing;
    using System.ComponentModel;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    


    #endregion

    public partial class QtrDematConf : DevExpress.XtraReports.UI.XtraReport
    {
        #region " ======================= DESIGNER  ======================= "

        /// <summary>
        /// moRpt is built only when it is still null and paramFileName is not empty, so later
        /// prints reuse it. lcRelPath is declared outside the try so that the log message in the
        /// catch block can include it.
        /// </summary>
        private void QtrDematConf_BeforePrint(object sender, System.EventArgs e)
        {
            string lcRelPath = String.Empty;

            try
            {
                XRLabelConverter();
                if (moRpt == null && (Convert.ToString(this.Parameters["paramFileName"].Value) != String.Empty))
                {
                    lcRelPath = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                    if (!string.IsNullOrWhiteSpace(lcRelPath))
                    {
                        DataSet loDs = new DataSet();
                        loDs.ReadXml(this.Parameters["paramFileName"].Value.ToString());

                        DataTable loPar = new DataTable();
                        // The match count is checked before CopyToDataTable because
                        // CopyToDataTable throws when there are no rows. Clone gives an empty
                        // table with the same columns, so the relations below still find ac_code.
                        // For example, if no row has the chosen Exch_cd, Party_Master ends up with
                        // no rows.
                        DataRow[] loRows = loDs.Tables[0].Select("Exch_cd = '" + lcRelPath + "'");
                        if (loRows.Length != 0)
                        {
                            loPar = loDs.Tables[0].Select("Exch_cd = '" + lcRelPath + "'").CopyToDataTable();
                        }
                        else
                        {
                            loPar = loDs.Tables[0].Clone();
                        }

                        DataTable loPartc = new DataTable();
                        DataRow[] loRowsTc = loDs.Tables[1].Select("Exch_cd = '" + lcRelPath + "'");
                        if (loRowsTc.Length != 0)
                        {
                            loPartc = loDs.Tables[1].Select("Exch_cd = '" + lcRelPath + "'").CopyToDataTable();
                        }
                        else
                        {
                            loPartc = loDs.Tables[1].Clone();
                        }

                        // Tables 2 and 3 are copied without a filter. Copies are needed in every
                        // case, because a DataTable that still belongs to loDs cannot be added to
                        // moRpt.
                        DataTable loComp = loDs.Tables[2].Select().CopyToDataTable();
                        DataTable loTc = loDs.Tables[3].Select().CopyToDataTable();

                        DataTable loPtran = new DataTable();
                        DataRow[] loRowsPtran = loDs.Tables[4].Select("Exch_cd = '" + lcRelPath + "'");
                        if (loRowsPtran.Length != 0)
                        {
                            loPtran = loDs.Tables[4].Select("Exch_cd = '" + lcRelPath + "'").CopyToDataTable();
                        }
                        else
                        {
                            loPtran = loDs.Tables[4].Clone();
                        }

                        // The tables must be added in this order, because they are renamed by
                        // index below and the relations then look them up by those names.
                        moRpt = new DataSet();
                        moRpt.Tables.Add(loPar);
                        moRpt.Tables.Add(loPartc);
                        moRpt.Tables.Add(loComp);
                        moRpt.Tables.Add(loTc);
                        moRpt.Tables.Add(loPtran);

                        moRpt.Tables[0].TableName = "Party_Master";
                        moRpt.Tables[1].TableName = "Partytc";
                        moRpt.Tables[2].TableName = "Company";
                        moRpt.Tables[3].TableName = "TcMaster";
                        moRpt.Tables[4].TableName = "Ptran";

                        // Adding these relations creates constraints by default, so duplicate
                        // ac_code values in Party_Master, or child rows whose ac_code is missing
                        // there, make Add throw. moRpt is already non-null at that point, so the
                        // next print does not rebuild it.
                        DataRelation bankParty123 = new DataRelation("Party_Master_to_Partytc", moRpt.Tables["Party_Master"].Columns["ac_code"], moRpt.Tables["Partytc"].Columns["ac_code"]);
                        DataRelation bankParty1234 = new DataRelation("Party_Master_to_Ptran", moRpt.Tables["Party_Master"].Columns["ac_code"], moRpt.Tables["Ptran"].Columns["ac_code"]);

                        moRpt.Relations.Add(bankParty123);
                        moRpt.Relations.Add(bankParty1234);
                    }
                    else
                    {
                        // With no exchange code, table names and relations come from the XML file
                        // itself.
                        moRpt = new DataSet();
                        moRpt.ReadXml(this.Parameters["paramFileName"].Value.ToString());
                    }
                }

                // The image is replaced only by a non-null stream that has content, and it is
                // stretched to the control's size.
                if (cfbc68893ebf378e7f135321f30562eb7 != null && cfbc68893ebf378e7f135321f30562eb7.Length > 0)
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(cfbc68893ebf378e7f135321f30562eb7);
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }

                // StringSplitOptions.None keeps empty fields, so field positions stay fixed. Index
                // 20 needs at least 21 fields: "a#%#b" gives only 2 fields and leaves ctxtSplMsg
                // unchanged.
                string[] carrSatutory = loCompanyDetails.Split(new string[] { "#%#" }, StringSplitOptions.None);
                if (carrSatutory.Length > 20)
                    ctxtSplMsg.Text = (!string.IsNullOrWhiteSpace(carrSatutory[20])) ? carrSatutory[20] : "";

                // If paramAlertRegionalHeader converts to false, these four header controls are
                // hidden; if it is true, their visibility is left as designed.
                if (!Convert.ToBoolean((this.Parameters["paramAlertRegionalHeader"].Value)))
                {
                    xrLabel48.Visible = false;
                    xrPageInfo4.Visible = false;
                    xrLabel23.Visible = false;
                    xrLabel22.Visible = false;
                }
            }
            catch (Exception ex) //Exception handler
            {
                bllBase.WriteLog(" Reporting Module Method Name : QtrDematConf_BeforePrint() " + lcRelPath + " Re file : " + bllBase.getFileName(),
                                 ex.Message + Environment.NewLine + ex.StackTrace, "ERROR", true, true);
            }
        }

        /// <summary>
        /// The text is replaced only when the value is not null; otherwise the designed text stays.
        /// </summary>
        private void ctxtCompanyName_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c6c6aa017fe386c1ca269733daa6fc8cf.Value != null)
            {
                ctxtCompanyName.Text = c6c6aa017fe386c1ca269733daa6fc8cf.Value.ToString();
            }
        }

        /// <summary>
        /// Shows the trimmed value of paramExchange.
        /// </summary>
        private void ctxtExchange_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.Parameters["paramExchange"].ToString().Trim() != string.Empty)
            {
                ctxtExchange.Text = this.Parameters["paramExchange"].Value.ToString().Trim();
            }

        }
        /// <summary>
        /// Both values must be non-null. Each date is written as two-digit day, two-digit month and
        /// four-digit year joined by slashes, followed by the trimmed value of
        /// c377c45b01fba439a7b147be0178681d2.
        /// </summary>
        private void ctxtFromToDate_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c4007bb623318eac17d3df9441ab217be.Value != null && c1c5cf8257af8b82728a270a73dc2cdf7.Value != null)
            {
                DateTime lcFromdt = Convert.ToDateTime(c4007bb623318eac17d3df9441ab217be.Value);
                DateTime lcTodt = Convert.ToDateTime(c1c5cf8257af8b82728a270a73dc2cdf7.Value);
                ctxtFromToDate.Text = "Period " + lcFromdt.ToString("dd/MM/yyyy") + " to " + lcTodt.ToString("dd/MM/yyyy") + " " + c377c45b01fba439a7b147be0178681d2.Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Keeps only the first character, so "12" becomes "1"; empty text stays empty.
        /// </summary>
        private void csrNo_BeforePrint(object sender, CancelEventArgs e)
        {
            if (cc41f67371326dd816978abc565f7d443.Text != string.Empty)
            {
                cc41f67371326dd816978abc565f7d443.Text = cc41f67371326dd816978abc565f7d443.Text.Substring(0, 1);
            }
            else
            {
                cc41f67371326dd816978abc565f7d443.Text = "";
            }
        }
        /// <summary>
        /// An empty lcHeaderLine is replaced by two line breaks rather than left as empty text. A
        /// null value is not equal to string.Empty, so it takes the else branch.
        /// </summary>
        private void crtHeaderLine_BeforePrint(object sender, CancelEventArgs e)
        {
            if (lcHeaderLine == string.Empty)
                xrLabel24.Text = Convert.ToString("" + Environment.NewLine + "" + Environment.NewLine + "");
            else
                xrLabel24.Text = lcHeaderLine;
        }

        /// <summary>
        /// An empty lcFooterLine1 gives three line breaks. Otherwise the three footer fields are
        /// joined on separate lines, even when the second or third is empty.
        /// </summary>
        private void crtFooterLine1_BeforePrint(object sender, CancelEventArgs e)
        {
            if (lcFooterLine1 == string.Empty)
                xrLabel25.Text = Convert.ToString("" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine + "");
            else
                xrLabel25.Text = lcFooterLine1 + Environment.NewLine + lcFooterLint2 + Environment.NewLine + lcFooterLint3;
        }

        /// <summary>
        /// Maps the two-letter code shown in xrLabel26 to a type name and writes it back to
        /// xrLabel26, so "AB" becomes "DRAdvDel". Any code not listed, including empty, leaves the
        /// label empty.
        /// </summary>
        private void xrLabel42_BeforePrint(object sender, CancelEventArgs e)
        {
            string lcType = String.Empty;
            var lcSettNo = xrLabel26.Text.Trim();
            if (lcSettNo == "BJ")
                lcType = "DRIN";

            else if (lcSettNo == "BB")
                lcType = "DrInter";

            else if (lcSettNo == "B1")
                lcType = "BadDelivery";

            else if (lcSettNo == "OR")
                lcType = "DROutput";

            else if (lcSettNo == "AB")
                lcType = "DRAdvDel";

            else if (lcSettNo == "AJ")
                lcType = "DrAdvJv";

            else if (lcSettNo == "AR")
                lcType = "DROut";

            xrLabel26.Text = lcType;
        }

        /// <summary>
        /// Exact, case-sensitive match: "S" becomes "DR Statement", "F" becomes "DR Status Check"
        /// and anything else becomes empty text.
        /// </summary>
        private void xrLabel44_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c51c1f58c87c5d56acdaf7508893aab7e.Text == "S")
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = "DR Statement";
            }
            else if (c51c1f58c87c5d56acdaf7508893aab7e.Text == "F")
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = "DR Status Check";
            }
            else
            {
                c51c1f58c87c5d56acdaf7508893aab7e.Text = "";
            }
        }

        /// <summary>
        /// The three address columns of the current row are trimmed and joined with commas.
        /// Convert.ToString turns null or DBNull into an empty string, so a row without these
        /// values prints ",,".
        /// </summary>
        private void cctxtAddress_BeforePrint(object sender, CancelEventArgs e)
        {
            var cccltcd = Convert.ToString(GetCurrentColumnValue("L_ADDRESS1")).Trim();
            var ccpartyName = Convert.ToString(GetCurrentColumnValue("L_ADDRESS2")).Trim();
            var ccmobileno = Convert.ToString(GetCurrentColumnValue("L_ADDRESS3")).Trim();

            txtCityPinCodeState.Text = cccltcd + "," + ccpartyName + "," + ccmobileno;

        }


        /// <summary>
        /// The designer components are disposed only on an explicit dispose, before the base report
        /// releases its own resources.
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
    }
}
