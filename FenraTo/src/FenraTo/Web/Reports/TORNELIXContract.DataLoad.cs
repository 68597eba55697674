/*
 * Fills a DevExpress contract report from a DataSet before printing, and resets running totals
 * from two page-level handlers. The BeforePrint handler sets the logo and calls
 * LoadStudyCenteData. If that leaves the DataSet without tables, it reads XML instead. When the
 * "studyreport" table has rows, it copies center and signatory details into labels and links three
 * child tables to "settingreport" through a shared "studyno" column. It then binds the report and
 * two subreports to those relations, and adds grouping and a filter from report parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class TORNELIXContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Builds the report's bindings, relations, grouping and filter in one pass. Any failure,
        /// such as a missing table or column, propagates to the caller.
        /// </summary>
        private void bind_XtraReport_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                // The URL is assigned only when it has non-whitespace text, so an empty result
                // leaves the designer's logo setting in place.
                string logoImageUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(currentFirm.FirmNumber);
                if (!string.IsNullOrWhiteSpace(logoImageUrl))
                {
                    ctyStudyLogo.ImageUrl = logoImageUrl;
                }
                LoadStudyCenteData();
                // The XML fallback runs only when the DataSet has no tables at all and the bound
                // value is non-empty. Path.GetFileName drops any directory part, so the file is
                // always read from the download folder.
                if (dsStudyReport.Tables.Count < 1 && Convert.ToString(xrtblStudyReport.Value).ToString() != "")
                {
                    dsStudyReport = new DataSet();
                    XmlReadMode readMode = dsStudyReport.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(xrtblStudyReport.Value).ToString()));
                }
                // Assumes the dataset holds a "studyreport" table; if the XML lacked it, the
                // indexer returns null and the exception is passed on to the caller.
                if (dsStudyReport.Tables["studyreport"].Rows.Count > 0)
                {
                    byte[] imgLogo = null;
                    byte[] imgAuth = null;
                    // The whole block depends on a "studycenter" table existing in the DataSet.
                    // With zero rows, the header labels keep their current text and both image
                    // arrays stay null.
                    DataTable tblCenter = dsStudyReport.Tables["studycenter"];
                    if (tblCenter.Rows.Count > 0)
                    {
                        xrlblCorporateOffice.Value = tblCenter.Rows[0]["CO"].ToString();
                        ctxtCorporateOfficeAddress.Text = tblCenter.Rows[0]["centeraddress"].ToString();
                        ctxtOfficeAddress.Text = tblCenter.Rows[0]["officeaddress"].ToString();
                        ctxtCompanyWebSite.Text = (tblCenter.Rows[0]["companyweb"].ToString().ToUpper().Contains("HTTP://") ? "" : "http://") + tblCenter.Rows[0]["companyweb"].ToString();
                        ctxtCompanyEmailID.Text = "E-mail ID : " + tblCenter.Rows[0]["emailid"].ToString();
                        imgLogo = BLL.bllBase.Byte(tblCenter.Rows[0]["studylogo"]);
                        imgAuth = BLL.bllBase.Byte(tblCenter.Rows[0]["authsign"]);
                    }
                    ctyStudyLogo.Image = byteArrayToImage(imgLogo);
                    ctyStudyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    ctyAuthSign.Image = byteArrayToImage(imgAuth);

                    // The two child tables call the key "account_id" and "aid". Renaming both
                    // columns to "studyno" lets the three relations below use the same column name
                    // on every child table.
                    dsStudyReport.Tables["studydirectors"].Columns["account_id"].ColumnName = "studyno";
                    dsStudyReport.Tables["studyreason"].Columns["aid"].ColumnName = "studyno";
                    // This DataRelation constructor creates constraints by default. Adding the
                    // relation therefore requires unique "studyno" values in "settingreport", and
                    // child values that match a parent row; otherwise Relations.Add throws.
                    DataRelation relOrgDateAll = new DataRelation("study_aa_inserted", dsStudyReport.Tables["settingreport"].Columns["studyno"], dsStudyReport.Tables["studyreport"].Columns["studyno"]);
                    DataRelation relOrgDateTot = new DataRelation("study_aa_total", dsStudyReport.Tables["settingreport"].Columns["studyno"], dsStudyReport.Tables["studydirectors"].Columns["studyno"]);
                    DataRelation relOrgDateFaculty = new DataRelation("study_aa_faculty", dsStudyReport.Tables["settingreport"].Columns["studyno"], dsStudyReport.Tables["studyreason"].Columns["studyno"]);
                    dsStudyReport.Relations.Add(relOrgDateAll);
                    dsStudyReport.Relations.Add(relOrgDateTot);
                    dsStudyReport.Relations.Add(relOrgDateFaculty);
                    // Only the first "studydirectors" row is read, so this line throws if that
                    // table has no rows. A DBNull field becomes an empty string instead of the
                    // text from DBNull.ToString.
                    studyDirector1 = (dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign1"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign1"].ToString().Trim());
                    studyDirector2 = (dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign2"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign2"].ToString().Trim());
                    studyDirector3 = (dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign3"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign3"].ToString().Trim());
                    studyDirector4 = (dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign4"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign4"].ToString().Trim());
                    studyDirector5 = (dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign5"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["landlordsign5"].ToString().Trim());
                    studyAAuthorisedSign1 = (dsStudyReport.Tables["studydirectors"].Rows[0]["agentsign1"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["agentsign1"].ToString().Trim());
                    studyAAuthorisedSign2 = (dsStudyReport.Tables["studydirectors"].Rows[0]["agentsign2"] == DBNull.Value ? "" : dsStudyReport.Tables["studydirectors"].Rows[0]["agentsign2"].ToString().Trim());

                    // The stored values are already trimmed or empty, so each label simply
                    // receives that text.
                    ctxtDirector1.Text = (studyDirector1.Trim() == "" ? "" : studyDirector1.Trim());
                    ctxtDirector2.Text = (studyDirector2.Trim() == "" ? "" : studyDirector2.Trim());
                    ctxtDirector3.Text = (studyDirector3.Trim() == "" ? "" : studyDirector3.Trim());
                    ctxtDirector4.Text = (studyDirector4.Trim() == "" ? "" : studyDirector4.Trim());
                    ctxtDirector5.Text = (studyDirector5.Trim() == "" ? "" : studyDirector5.Trim());

                    ctxtAutorisedSignatory1.Text = (studyAAuthorisedSign1.Trim() == "" ? "" : studyAAuthorisedSign1.Trim());
                    ctxtAutorisedSignatory2.Text = (studyAAuthorisedSign2.Trim() == "" ? "" : studyAAuthorisedSign2.Trim());
                    // These two labels read signatory fields that this method does not assign.
                    ctxtAutorisedSignatory3.Text = (studyAAuthorisedSign3.Trim() == "" ? "" : studyAAuthorisedSign3.Trim());
                    ctxtAutorisedSignatory4.Text = (studyAAuthorisedSign4.Trim() == "" ? "" : studyAAuthorisedSign4.Trim());

                    arrDirector = dsStudyReport.Tables["studyreport"].Rows[0]["Director"].ToString().Trim();
                    // Each part carries a " ,   " prefix even when no center row exists. For
                    // example, a city "X" with no center row for state or country gives " ,   X  ,
                    // ,    " followed by the Director text.
                    sCity = " ,   " + (tblCenter.Rows.Count > 0 ? tblCenter.Rows[0]["cityname"].ToString().Trim() : "");
                    sState = " ,   " + (tblCenter.Rows.Count > 0 ? tblCenter.Rows[0]["statename"].ToString().Trim() : "");
                    sCountry = " ,   " + (tblCenter.Rows.Count > 0 ? tblCenter.Rows[0]["countryname"].ToString().Trim() : "");
                    xrLabel7.Text = sCity + " " + sState + " " + sCountry + " " + arrDirector;

                    studyinstalled = dsStudyReport.Tables["studyreport"].Rows[0]["Studyinstalled"].ToString().Trim();
                    ctxtPlaceInstalled.Text = studyinstalled;

                    companypanno = dsStudyReport.Tables["studyreport"].Rows[0]["companypanno"].ToString().Trim();
                    ctxtCompanyPANNo.Text = "PAN No. " + companypanno;

                    // For this one firm number, the directors caption and all five director fields
                    // are hidden. Their text is still filled above.
                    if (currentFirm.FirmNumber == "PRISANIX00003")
                    {
                        xrLabel35.Visible = false;
                        ctxtDirector1.Visible = ctxtDirector2.Visible = ctxtDirector3.Visible =
               ctxtDirector4.Visible = ctxtDirector5.Visible = false;
                    }

                    // The report must define "prmCompanyName" and "prmSpecialMessage". A missing
                    // parameter or a null value makes this line throw.
                    ctxtForCompanyName.Text = "for  " + Parameters["prmCompanyName"].Value.ToString().Trim();
                    ctxtSpecialMessage.Text = Parameters["prmSpecialMessage"].Value.ToString().Trim();

                    // Each subreport's DataMember is a relation name, so it lists the child rows
                    // that belong to the current "settingreport" row.
                    this.DataSource = dsStudyReport;
                    subrptReportStudy.DataMember = "study_aa_inserted";
                    subrptReportStudy.DataSource = this.DataSource;
                    subrportStudyReason.DataMember = "study_aa_faculty";
                    subrportStudyReason.DataSource = this.DataSource;

                    // The "prmseat" text chooses the group fields for lstDataHideBand, and the
                    // first field listed is the outer group. For example, "Per Seat & Sl No"
                    // groups by Airport_Name, then by studyno within each airport. A value
                    // matching no branch adds no grouping.
                    if (Parameters["prmseat"].Value.ToString().Trim() == "Per Sl No")
                    {
                        GroupField gpField = new GroupField("studyno");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField });
                    }
                    else if (Parameters["prmseat"].Value.ToString().Trim() == "Per Account")
                    {
                        GroupField gpField = new GroupField("station_name");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField });
                    }
                    else if (Parameters["prmseat"].Value.ToString().Trim() == "Per Seat & Sl No")
                    {
                        GroupField gpField1 = new GroupField("Airport_Name");
                        GroupField gpField2 = new GroupField("studyno");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField1, gpField2 });
                    }
                    else if (Parameters["prmseat"].Value.ToString().Trim() == "Per Seat & Account")
                    {
                        GroupField gpField1 = new GroupField("Airport_Name");
                        GroupField gpField2 = new GroupField("station_name");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField1, gpField2 });
                    }
                    else if (Parameters["prmseat"].Value.ToString().Trim() == "Per Station")
                    {
                        GroupField gpField1 = new GroupField("Airport_Code");
                        GroupField gpField2 = new GroupField("studyno");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField1, gpField2 });
                    }
                    else if (Parameters["prmseat"].Value.ToString().Trim() == "Per Station & Sl No")
                    {
                        GroupField gpField1 = new GroupField("Airport_Code");
                        GroupField gpField2 = new GroupField("station_name");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField1, gpField2 });
                    }
                    else if (Parameters["prmseat"].Value.ToString().Trim() == "Per Category")
                    {
                        GroupField gpField = new GroupField("Category");
                        lstDataHideBand.GroupFields.AddRange(new GroupField[] { gpField });
                    }

                    // The criteria text is joined straight after "[mel] = 1", so it must begin
                    // with its own operator. For example, " And [Category] = 'A'" gives "[mel] = 1
                    // And [Category] = 'A' And [studyno] <> ''". Empty or whitespace-only criteria
                    // leave FilterString unchanged.
                    string filterCriteria = Convert.ToString(Parameters["criteria"].Value);
                    if (!string.IsNullOrEmpty(filterCriteria.Trim()))
                    {
                        this.FilterString = "[mel] = 1" + filterCriteria + " And [studyno] <> ''";
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets all seven footer-level decimal accumulators to zero, so their sums restart from
        /// this point.
        /// </summary>
        private void bind_XtraReport_LoadFooterPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decAASegmentTotal = 0;
            decTotalStudy = 0;
            decsummaryTotalstudy = 0;
            decAADJQty = 0;
            decSummaryDJQty = 0;
            decTotalDJFOC = 0;
            decTotDJFOC = 0;
        }
        /// <summary>
        /// Sets the three header-level decimal accumulators to zero, so their sums restart from
        /// this point.
        /// </summary>
        private void bind_XtraReport_LoadHeaderPage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decStudyQty = 0;
            decSelFOC = 0;
            decDJ = 0;
        }
    }
}
