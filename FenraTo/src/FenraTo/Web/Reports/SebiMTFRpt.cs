/*
 * Builds a per-broker statement report and exports one PDF per row of the parent table in FinalDs.
 * Attachment walks that table, slices the four detail tables down to the current broker with
 * ArchiveData, puts the slices into ReportDs and exports. RpSummary_DataSourceDemanded then
 * rebuilds ReportDs with fixed table names, links each detail table to the parent through
 * BrokerCode relations and binds the detail bands to them. ReportDs is shared state: Attachment
 * fills it before each export and the handler replaces it. Rpfilename_BeforePrint hides detail
 * bands with no rows for the member being printed.
 */
namespace FenraTo.Web.Reports {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.Utils;
    using ExtensionMethods;
    using BLL;

    public partial class SebiMTFRpt : SolvoRa.Report.ReportBase {
        
        /// <summary>
        /// Returns only the rows whose BrokerCode equals MemberCode, keeping the source table name.
        /// CopyToDataTable throws on an empty sequence, so the empty case instead returns a table
        /// holding just a BrokerCode column; the relations built in RpSummary_DataSourceDemanded
        /// need that column to exist.
        /// </summary>
        private DataTable ArchiveData(DataTable myDt, string MemberCode) {
            string MemberCodee = MemberCode;
            DataTable myArc = new DataTable();
            var rows = myDt.AsEnumerable().Where(r => (r.Field<string>("BrokerCode") == MemberCodee));
            if (rows != null && rows.Count() > 0) {
                myArc = rows.CopyToDataTable();
            } else {
                DataColumn myC = myArc.Columns.Add("BrokerCode", typeof(string));
            }
            myArc.TableName = myDt.TableName;
            return myArc;
        }

        /// <summary>
        /// Each pass resets the data binding and builds a fresh ReportDs for one broker before
        /// exporting. A broker whose export throws is logged and skipped, and the loop goes on to
        /// the next row.
        /// </summary>
        public void Attachment() {
            foreach (DataRow dr in FinalDs.Tables[mH].Rows) {
                //Generatinng the Attachment file 
                string BrokerCode = dr[lclrc].ToString().Trim();
                DataMember = null;
                DataSource = null;
                ReportDs = new DataSet();
                DataSourceDemanded += RpSummary_DataSourceDemanded;

                DataTable RetMkt = FinalDs.Tables[mH].AsEnumerable().Where(r => r.Field<string>("BrokerCode") == BrokerCode).CopyToDataTable();
                RetMkt.TableName = mH;                
                DataTable Trade, Brok, Char, Tax;
                Trade = ArchiveData(FinalDs.Tables[mf], BrokerCode);
                Brok = ArchiveData(FinalDs.Tables[md], BrokerCode);
                Char = ArchiveData(FinalDs.Tables[me], BrokerCode);
                Tax = ArchiveData(FinalDs.Tables[mg], BrokerCode);
                ReportDs.Tables.Add(RetMkt.Copy());
                ReportDs.Tables.Add(Trade.Copy());
                ReportDs.Tables.Add(Brok.Copy());
                ReportDs.Tables.Add(Char.Copy());
                ReportDs.Tables.Add(Tax.Copy());
                // Each detail band is shown only when its slice has rows; an empty slice from
                // ArchiveData hides the band.
                DetailReport.Visible = Trade != null && Trade.Rows.Count > 0;
                DetailReport1.Visible = Brok != null && Brok.Rows.Count > 0;
                DetailReport2.Visible = Char != null && Char.Rows.Count > 0;
                DetailReport3.Visible = Tax != null && Tax.Rows.Count > 0;

                // Detaching this handler keeps it from recomputing the band visibility just set
                // from the broker's slices.
                Rpfilename.BeforePrint -= Rpfilename_BeforePrint;
                try {
                    // The name joins the download path, mc, lcdtTrans and the broker code, so
                    // broker "B01" ends in "_B01.pdf".
                    var fileName = $"{BLL.bllBase.getDownloadPath(string.Empty, false)}{Convert.ToString(mc)}{lcdtTrans}_{BrokerCode}.pdf";

                    // With PasswordProd set to 1, the PDF open password is the row's PAN when
                    // UsePanAsPassword is 1, otherwise its mobile number. Each value is read only
                    // when its column is in the table.
                    if (PasswordProd == 1) {
                        string PassMob = string.Empty;
                        string PassPan = string.Empty;
                        if (RetMkt.Columns.Contains("clMob"))
                            PassMob = Convert.ToString(dr["clMob"]).Trim();
                        if (RetMkt.Columns.Contains("clPan"))
                            PassPan = Convert.ToString(dr["clPan"]).Trim();
                        PdfExportOptions pdfExportOptions = new PdfExportOptions();
                        pdfExportOptions.PasswordSecurityOptions.OpenPassword = UsePanAsPassword == 1 ? PassPan : PassMob;
                        ExportToPdf(fileName, pdfExportOptions);
                    } else
                        ExportToPdf(fileName, null);
                    DataSourceDemanded += RpSummary_DataSourceDemanded;
                    // Dropping the built pages makes the next broker's export generate its own
                    // document instead of reusing these pages.
                    Pages.Clear(); //work with multiple attachment

                } catch (Exception ex) {
                    BLL.bllBase.WriteLog("Error In Generating Attachment MTF : Broker Code " + BrokerCode, ex.Message + "\n" + ex.StackTrace, "Attachment", true, true);
                }
            }

        }

        /// <summary>
        /// Runs when the report asks for data. It resets header layout and branding, optionally
        /// reloads ReportDs from an XML file, rebuilds the DataSet, adds the relations and binds
        /// the four detail reports to them.
        /// </summary>
        private void RpSummary_DataSourceDemanded(object sender, EventArgs e) {
            lclrr.SizeF = new SizeF(634.6266F, 20);
            lclrr.LocationFloat = new PointFloat(5F, 24.35945F);
            lcpager.LocationFloat = new DevExpress.Utils.PointFloat(639.6266f, 23.85946f);
            if (CurrentUser.lcLicVal == "1006" || CurrentUser.myCondition) {
                lcmaster.Visible = false;
                lccompany.Visible = true;
                lccompany.Text = "MEMBER RETENTION STATEMENT";
            }
            string clientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(clientLogoUrl)) {
                lclogo.ImageUrl = picLogo.ImageUrl = clientLogoUrl;
                lclogo.Sizing = picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // When Rppark has a value, the saved XML named by the file parameter plus FSuffix is
            // read into ReportDs before the tables are taken from it.
            if (!string.IsNullOrEmpty(Convert.ToString(Rppark.Value).Trim()))
                ReportDs.ReadXml(bllBase.getDownloadPath(string.Empty, false) + Convert.ToString(Parameters[Lfileparam].Value?.ToString() + FSuffix));
            // The tables are copied because a DataTable can belong to only one DataSet. Re-adding
            // them by index, then renaming, pins each name to the key the rest of the report looks
            // up.
            DataTable RetMkt = ReportDs.Tables[mH].Copy();
            DataTable Trade = ReportDs.Tables[mf].Copy();
            DataTable Brok = ReportDs.Tables[md].Copy();
            DataTable Char = ReportDs.Tables[me].Copy();
            DataTable Tax = ReportDs.Tables[mg].Copy();
            ReportDs = new DataSet();
            ReportDs.Tables.Add(RetMkt);
            ReportDs.Tables[0].TableName = mH;
            ReportDs.Tables.Add(Trade);
            ReportDs.Tables[1].TableName = mf;
            ReportDs.Tables.Add(Brok);
            ReportDs.Tables[2].TableName = md;
            ReportDs.Tables.Add(Char);
            ReportDs.Tables[3].TableName = me;
            ReportDs.Tables.Add(Tax);
            ReportDs.Tables[4].TableName = mg;

            lclrr.Text = CurrentUser.CompanyName;
            lcaddress.Text = " " + CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;

            string FFSebiNumber = string.Empty;

            // Only the first setup row is read; an empty or missing setup table leaves the SEBI
            // number blank, which also blanks the registration label below.
            if (dtSetup != null && dtSetup.Rows.Count > 0) {

                FFSebiNumber = Convert.ToString(dtSetup.Rows[0]["sSebiNo"]);
                string CinNo = Convert.ToString(dtSetup.Rows[0]["sCinNo"]);
                lcsebiurl.Text = Convert.ToString(dtSetup.Rows[0]["sSebiURL"]);
                if (!string.IsNullOrWhiteSpace(CinNo))
                    lccin.Text = "CIN Awaited " + CurrentUser.CINNumber + (!string.IsNullOrWhiteSpace(CinNo) ? "  " + Convert.ToString(dtSetup.Rows[0]["sCinNo"]) : string.Empty);
            }

            if (dtFirm != null && dtFirm.Rows.Count > 0)
                lcfirmcontact.Text = (!string.IsNullOrWhiteSpace(Convert.ToString(dtFirm.Rows[0]["sTel"])) ? "Tel. " + Convert.ToString(dtFirm.Rows[0]["sTel"]) : string.Empty)
                   + (!string.IsNullOrWhiteSpace(Convert.ToString(dtFirm.Rows[0]["sFax"])) ? " Email " + Convert.ToString(dtFirm.Rows[0]["sFax"]) : string.Empty)
                   + (!string.IsNullOrWhiteSpace(Convert.ToString(dtFirm.Rows[0]["sEmail"])) ? " Web " + Convert.ToString(dtFirm.Rows[0]["sEmail"]) : string.Empty);

            lcsebino.Text = !string.IsNullOrWhiteSpace(FFSebiNumber) ? "Intermediary Reg. No.: " + FFSebiNumber : string.Empty;
            lccorraddress.Text = "Correspondence Add.:" + CurrentUser.CorrAddres1 + " " + CurrentUser.CorrAddress2;
            lcfy.Text = "Report For FY: " + CurrentUser.FinancialYear;
            lccompanyname.Text = CurrentUser.CompanyName;

            if (ReportDs.Relations == null || ReportDs.Relations.Count == 0) {
                // Each relation ties the parent's lclrc column to a detail table's BrokerCode.
                // Passing false creates no constraints, so detail rows without a matching parent
                // do not throw.
                DataRelation rel = new DataRelation("Retadd", ReportDs.Tables[mH].Columns[lclrc], ReportDs.Tables[mf].Columns["BrokerCode"], false);
                ReportDs.Relations.Add(rel);
                DataRelation rel1 = new DataRelation("Brokadd", ReportDs.Tables[mH].Columns[lclrc], ReportDs.Tables[md].Columns["BrokerCode"], false);
                ReportDs.Relations.Add(rel1);
                DataRelation rel2 = new DataRelation("SetDet", ReportDs.Tables[mH].Columns[lclrc], ReportDs.Tables[me].Columns["BrokerCode"], false);
                ReportDs.Relations.Add(rel2);
                DataRelation rel4 = new DataRelation("Tax", ReportDs.Tables[mH].Columns[lclrc], ReportDs.Tables[mg].Columns["BrokerCode"], false);
                ReportDs.Relations.Add(rel4);
            }

            DataSource = ReportDs;
            // The detail bands bind through relation names, so each shows only the rows linked to
            // the current parent row.
            DetailReport.DataMember = "Retadd";
            DetailReport.DataSource = DataSource;
            DetailReport1.DataMember = "Brokadd";
            DetailReport1.DataSource = DataSource;
            DetailReport2.DataMember = "SetDet";
            DetailReport2.DataSource = DataSource;
            DetailReport3.DataMember = "Tax";
            DetailReport3.DataSource = DataSource;

            CurrentMemberCode = Convert.ToString(GetCurrentColumnValue("clrc")).Trim();
            // For these two firms the company label is narrowed, the pager moved left, and row
            // colouring applied for the current member.
            if (CurrentUser.FirmNumber == "1016" || CurrentUser.FirmNumber == "1020") {
                lclrr.SizeF = new SizeF(220F, 20F);
                lclrr.LocationFloat = new PointFloat(5.000003F, 24.35945F);
                lcpager.LocationFloat = new PointFloat(225.6266F, 23.35945F);
                SetbackColor(CurrentMemberCode);
            }
        }

        /// <summary>
        /// Run date and time labels follow the user's ShowRunDate and ShowRunTime settings.
        /// </summary>
        private void ShowRunDateTime() {
            lcdate.Visible = lcd.Visible = CurrentUser.ShowRunDate;
            lct.Visible = lctime.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Runs per parent row before Rpfilename prints, hiding each detail band that has no rows
        /// for the current member.
        /// </summary>
        private void Rpfilename_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            MemCd = Convert.ToString(GetCurrentColumnValue(lclrc));
            // Doubling single quotes keeps a code containing an apostrophe from breaking the
            // Select filter strings below.
            string filterCode = MemCd.Replace("'", "''");
            // The first band counts every row for the member, while the other three count only
            // rows whose ParaType is 'C'.
            var rowsMsg = ReportDs.Tables[mf].AsEnumerable().Where(r => r.Field<string>("BrokerCode") == MemCd);
            DataRow[] rowsShrtAmt = ReportDs.Tables[md].Select("BrokerCode ='" + filterCode + "' and ParaType='C' ");
            DataRow[] rowsPgAmt = ReportDs.Tables[me].Select("BrokerCode ='" + filterCode + "' and ParaType='C' ");
            DataRow[] rowsOtherAmt = ReportDs.Tables[mg].Select("BrokerCode ='" + filterCode + "' and ParaType='C' ");
            DetailReport.Visible = rowsMsg != null && rowsMsg.Count() > 0;
            DetailReport1.Visible = rowsShrtAmt != null && rowsShrtAmt.Count() > 0;
            DetailReport2.Visible = rowsPgAmt != null && rowsPgAmt.Count() > 0;
            DetailReport3.Visible = rowsOtherAmt != null && rowsOtherAmt.Count() > 0;
        }
        
    }
}
