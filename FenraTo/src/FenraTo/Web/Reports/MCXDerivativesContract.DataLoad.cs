/*
 * Fills a contract-note report just before it prints. It loads a DataSet, from an XML file if none
 * is loaded yet, copies company, signatory and trade header values from fixed tables into report
 * controls and fields, links three tables to Table51 by an Id column, binds the bands to those
 * links, and sets grouping and filtering from report parameters. Table and column names are fixed,
 * and the renames must happen before the relations are built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class MCXDerivativesContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// BeforePrint handler doing all data preparation in one pass. Any exception, such as a
        /// missing table, a missing column or an empty Table17 or Table19, stops the remaining
        /// steps, and the catch below discards it, so the report keeps whatever was set before the
        /// failure.
        /// </summary>
        void Report_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                // The logo URL comes from the firm number and is applied only when it is not
                // blank. The image assigned from Table3 bytes further down is a separate setting
                // on the same picture box.
                string clientLogo = obj.FirmNumber.ClientLogoUrl();
                if (!string.IsNullOrWhiteSpace(clientLogo))
                    xrPictureBoxCompanyLogo.ImageUrl = clientLogo;

                // setConnection runs before any data access in this handler.
                setConnection();

                // The dataset is read from disk only when it holds no tables and the GetReportUrl
                // parameter is non-empty. Path.GetFileName keeps only the file name of that value,
                // so the file is always looked up in the download folder returned by
                // getDownloadPath.
                if (_datasetContractNote.Tables.Count < 1 && GetReportUrl.Value.ToString() != "")
                {
                    _datasetContractNote = new DataSet();
                    _datasetContractNote.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(GetReportUrl.Value.ToString())));
                }

                // Everything below needs at least one row in Table1. With zero rows, nothing is
                // bound and no labels are filled.
                if (_datasetContractNote.Tables["Table1"].Rows.Count > 0)
                {
                    byte[] imageData1 = null;
                    byte[] imageData2 = null;

                    DataTable prea = _datasetContractNote.Tables["Table3"];

                    // Table3 supplies the logo and signature bytes and the contact texts. With no
                    // rows, both byte arrays stay null and the address and grievance labels keep
                    // their designer values.
                    if (prea.Rows.Count > 0)
                    {
                        imageData1 = BLL.bllBase.Byte(prea.Rows[0]["CompanyLogo"]);
                        imageData2 = BLL.bllBase.Byte(prea.Rows[0]["CompanySign"]);
                        ctxtComplianceEmail.Value = Convert.ToString(prea.Rows[0]["Email"]);
                        ctxtCorporateOfficeAddress.Text = Convert.ToString(prea.Rows[0]["CompanyAddress"]);
                        ctxtOfficeAddress.Text = Convert.ToString(prea.Rows[0]["OfficeAddress"]);
                        ctxtCompanyWebSite.Text = (prea.Rows[0]["WebsiteName"].ToString().ToUpper().Contains("HTTP://") ? "" : "http://") + prea.Rows[0]["WebsiteName"].ToString();
                        ctxtGrievance.Text = "For any grievance pls write to " + Convert.ToString(prea.Rows[0]["GrievancesEmailID"]) + ",Cc to company";
                        ctxtCompanyEmailID.Text = "Pl. send grievances to " + Convert.ToString(prea.Rows[0]["Email"]);
                    }

                    xrPictureBoxCompanyLogo.Image = byteArrayToImage(imageData1);
                    xrCompanySign.Image = byteArrayToImage(imageData2);

                    DataRelation relation;
                    DataRelation relation1;
                    DataRelation relation2;

                    // Table2 and Table4 key columns are renamed to Id so the relations below can
                    // look up Columns["Id"] on every table. Without the rename that lookup returns
                    // null and the DataRelation constructor throws.
                    _datasetContractNote.Tables["Table2"].Columns["Id2"].ColumnName = "Id";
                    _datasetContractNote.Tables["Table4"].Columns["Id4"].ColumnName = "Id";

                    // Table5 is renamed to Table51. From here on it must be addressed by the new
                    // name, as the relations and the DocumentNo read do.
                    _datasetContractNote.Tables["Table5"].TableName = "Table51";

                    // Rate1 is added empty, so every existing Table1 row starts with DBNull in it.
                    _datasetContractNote.Tables["Table1"].Columns.Add("Rate1", typeof(double));
                    // All three relations use Table51.Id as parent. With the default constructor,
                    // ADO.NET adds a unique constraint on the parent column and a foreign key on
                    // each child, so duplicate parent Ids or child Ids with no parent make
                    // Relations.Add throw.
                    relation = new DataRelation("RelationOne", _datasetContractNote.Tables["Table51"].Columns["Id"], _datasetContractNote.Tables["Table1"].Columns["Id"]);

                    relation1 = new DataRelation("RelationTwo", _datasetContractNote.Tables["Table51"].Columns["Id"], _datasetContractNote.Tables["Table2"].Columns["Id"]);
                    relation2 = new DataRelation("RelationThree", _datasetContractNote.Tables["Table51"].Columns["Id"], _datasetContractNote.Tables["Table4"].Columns["Id"]);

                    _datasetContractNote.Relations.Add(relation);
                    _datasetContractNote.Relations.Add(relation1);
                    _datasetContractNote.Relations.Add(relation2);

                    // SG must parse as a double. An empty or non-numeric value throws a
                    // FormatException and ends the handler.
                    syscal = Convert.ToDouble(_datasetContractNote.Tables["Table17"].Rows[0]["SG"].ToString().Trim());
                    Brok = _datasetContractNote.Tables["Table17"].Rows[0]["Brok"].ToString().Trim();
                    CompBrok = _datasetContractNote.Tables["Table17"].Rows[0]["CompBrok"].ToString().Trim();
                    SettBrok = _datasetContractNote.Tables["Table17"].Rows[0]["SettBrok"].ToString().Trim();
                    Segm = _datasetContractNote.Tables["Table17"].Rows[0]["SegmFees"].ToString().Trim();
                    // Built in the order Brok, SettBrok, CompBrok, which differs from the order
                    // the values were read.
                    ctxtComplianceText.Text = "Compliance Officer: " + Brok + ", " + SettBrok + ", " + CompBrok;
                    AuthorisedSignatory1 = _datasetContractNote.Tables["Table17"].Rows[0]["Signatory"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["Signatory"].ToString().Trim();
                    AuthorisedSignatory2 = _datasetContractNote.Tables["Table17"].Rows[0]["AutSig"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["AutSig"].ToString().Trim();
                    ctxtAuthorisedSignatory1.Text = AuthorisedSignatory1;
                    ctxtAuthorisedSignatory2.Text = AuthorisedSignatory2;
                    Director1 = _datasetContractNote.Tables["Table17"].Rows[0]["Dir1"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["Dir1"].ToString().Trim();
                    Director2 = _datasetContractNote.Tables["Table17"].Rows[0]["Dir2"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["Dir2"].ToString().Trim();
                    Director3 = _datasetContractNote.Tables["Table17"].Rows[0]["Dir3"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["Dir3"].ToString().Trim();
                    Director4 = _datasetContractNote.Tables["Table17"].Rows[0]["Dir4"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["Dir4"].ToString().Trim();
                    Director5 = _datasetContractNote.Tables["Table17"].Rows[0]["Dir5"] == null ? string.Empty : _datasetContractNote.Tables["Table17"].Rows[0]["Dir5"].ToString().Trim();

                    ctxtDirector1.Text = Director1.Trim() == "" ? "" : Director1.Trim();
                    ctxtDirector2.Text = Director2.Trim() == "" ? "" : Director2.Trim();
                    ctxtDirector3.Text = Director3.Trim() == "" ? "" : Director3.Trim();
                    ctxtDirector4.Text = Director4.Trim() == "" ? "" : Director4.Trim();
                    ctxtDirector5.Text = Director5.Trim() == "" ? "" : Director5.Trim();

                    // For Account A1, TraderID T9 and Branch B2, the line below produces "Trade
                    // No:A1    --     Trader ID:T9    --     Branch:B2".
                    tbltrade1 = "Trade No:" + _datasetContractNote.Tables["Table17"].Rows[0]["Account"].ToString().Trim();
                    tbltrade2 = "Trader ID:" + _datasetContractNote.Tables["Table17"].Rows[0]["TraderID"].ToString().Trim();
                    tbltrade3 = "Branch:" + _datasetContractNote.Tables["Table17"].Rows[0]["Branch"].ToString().Trim();
                    // Table19 supplies registration number, place and PAN. Only its first row is
                    // used, as with Table17.
                    CompanyRegNo = _datasetContractNote.Tables["Table19"].Rows[0]["RegNo"].ToString().Trim();
                    ctxtClearingNo.Text = tbltrade1 + "    --     " + tbltrade2 + "    --     " + tbltrade3;

                    ctitle = _datasetContractNote.Tables["Table19"].Rows[0]["place"].ToString().Trim();
                    ctxtPlaceInstalled.Text = ctitle;

                    // Of and Ta are stored in fields only. This handler does not put them on any
                    // control.
                    Of = _datasetContractNote.Tables["Table17"].Rows[0]["Account"].ToString().Trim();
                    Ta = _datasetContractNote.Tables["Table17"].Rows[0]["TerminalAddress3"].ToString().Trim();

                    pan = _datasetContractNote.Tables["Table19"].Rows[0]["PAN"].ToString().Trim();
                    ctxtCompanyPANnumber.Text = "Company PAN No:" + pan;
                    // The ST.REG.NO label reuses TraderID from Table17.
                    ctxtSTAXRegistrationNo.Text = "ST.REG.NO " + _datasetContractNote.Tables["Table17"].Rows[0]["TraderID"].ToString().Trim();

                    // The contract number comes from the first Table51 row, so with several
                    // parents only the first is shown here.
                    ContNo = _datasetContractNote.Tables["Table51"].Rows[0]["DocumentNo"].ToString().Trim();
                    ctxtSettlementNo.Text = ContNo;

                    ctxtForCompanyName.Text = "for " + base.Parameters["CompanyName"].Value.ToString().Trim();
                    ctxtSpecialMessage.Text = base.Parameters["SpecialMessage"].Value.ToString().Trim();

                    // For this one firm number the director label and all five director fields are
                    // hidden. The values set above are still assigned.
                    if (obj.FirmNumber == "F00592")
                    {
                        xrLabel35.Visible = false;
                        ctxtDirector1.Visible = false;
                        ctxtDirector2.Visible = false;
                        ctxtDirector3.Visible = false;
                        ctxtDirector4.Visible = false;
                        ctxtDirector5.Visible = false;
                    }

                    // The top margin band and the detail band are bound through relation names
                    // used as data members. RelationOne makes the top margin band follow Table1
                    // rows, and RelationThree makes the detail band follow Table4 rows for the
                    // current Table51 parent.
                    DataSource = _datasetContractNote;
                    topMarginBand01.DataMember = "RelationOne";
                    topMarginBand01.DataSource = DataSource;
                    detailBand1.DataMember = "RelationThree";
                    detailBand1.DataSource = DataSource;

                    if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "I")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Id", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    else if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "C")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("TradeId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    else if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "BI")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Prompt", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("Id", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    else if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "BC")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Prompt", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("TradeId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    else if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "SI")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Gprompt", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("Id", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    else if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "SC")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Gprompt", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("TradeId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    else if (base.Parameters["SelectionOption"].Value.ToString().Trim() == "SB")
                        GroupHeaderBand2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("StampNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });

                    // The raw parameter text is placed inside an IN list on Id. For example, "3,7"
                    // becomes [Id]IN (3,7). A blank value leaves the report FilterString as it
                    // was.
                    string filterString = ((object)base.Parameters["FilterString"].Value).ToString();
                    if (!string.IsNullOrEmpty(filterString.Trim()))
                    {
                        this.FilterString = "[Id]IN (" + filterString + ")";

                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }

}
