/*
 * Fills a printed futures contract-note report from a DataSet just before the report asks for
 * data. The handler loads the DataSet, reading it back from an XML file when it has no tables. It
 * then copies company and trading-member details into labels and fields and renames a column and a
 * table so that one key links them. It adds relations, binds the report and two subreports to the
 * same DataSet, and sets grouping and a row filter from report parameters. Each relation name
 * doubles as the data path that the subreports and the filter string use.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Web;
    using DevExpress.XtraPrinting.BarCode;
    using System.IO;
    using ExtensionMethods;
    using Model;
    using BLL;
public partial class ZALVITROFutureContract : SolvoRa.Report.ReportBase{
    #region Private Methods

        /// <summary>
        /// Runs once per data request and does all setup in order: load data, set header fields,
        /// link tables, bind, then group and filter. Each later step looks up tables and relations
        /// by the names the earlier steps set.
        /// </summary>
        private void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            // The empty catch swallows any exception below. A missing table, column or row stops
            // setup at that point, and the report renders with whatever had been assigned by then.
            try
            {
                // The logo URL is applied only when it is non-blank, so an empty setting leaves
                // the picture box's designed ImageUrl in place.
                string clientLogoUrl = HelperMethods.ClientLogoUrl(ClientClass.FirmNumber);
                if (!string.IsNullOrWhiteSpace(clientLogoUrl))
                    xrPictureBox1.ImageUrl = clientLogoUrl;
                TradingContracts();
                // Falls back to the XML file when ds still has no tables after TradingContracts().
                // Only the file-name part of the parameter is kept and joined to the download
                // path, so any directory in the parameter is dropped.
                if (ds.Tables.Count < 1 && InstrumentTypesXML.Value.ToString() != "")
                {
                    ds = new DataSet();
                    var readXmlResult = ds.ReadXml(bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(InstrumentTypesXML.Value.ToString())));
                }
                // With no contract-note rows, the method returns before DataSource is assigned, so
                // nothing is bound.
                if (ds.Tables["ContractNote"].Rows.Count == 0)
                    return;

                byte[] clientSignature = null;
                byte[] authSign = null;
                // Only the first CompanyProfile1 row is read. Without rows, both signature arrays
                // stay null before they are converted to images.
                DataTable dt = ds.Tables["CompanyProfile1"];
                if (dt.Rows.Count > 0)
                {
                    clientSignature = bllBase.Byte(dt.Rows[0]["Column1"]);
                    authSign = bllBase.Byte(dt.Rows[0]["Column2"]);

                    ctxtCompanyName.Value = dt.Rows[0]["CompanyName"].ToString();

                    ctxtCorporateOfficeAddress.Text = dt.Rows[0]["CLAddress"].ToString();
                    ctxtOfficeAddress.Text = dt.Rows[0]["OFAddress"].ToString();
                    ctxtComplianceOfficer.Text = dt.Rows[0]["CompOffPhone"].ToString();
                    ctxtCompanyWebSite.Text = (dt.Rows[0]["CompWebsite"].ToString().ToUpper().Contains("HTTP:") ? "" : "https://") + dt.Rows[0]["CompWebsite"].ToString();
                    ctxtCompanyEmailID.Text = "Email : " + dt.Rows[0]["EMail"].ToString();


                    clientSignature = bllBase.Byte(dt.Rows[0]["Column1"]);
                    authSign = bllBase.Byte(dt.Rows[0]["Column2"]);
                }
                xrPictureBox1.Image = byteArrayToImage(clientSignature);
                picAuthorisedSignatory.Image = byteArrayToImage(authSign);

                // Gives the TradeRecord1 key the same column name, ContractNumber, that the
                // relations below join on.
                ds.Tables["TradeRecord1"].Columns["ContractNoteNo"].ColumnName = "ContractNumber";
                ds.Tables["SubTradeRecort1"].Columns["ContractNumber"].ColumnName = "ContractNumber";


                // Must run before the relations, because they look this table up as
                // "SubTradeRecord1". After the rename, the old name "TradeRecord1" no longer
                // resolves.
                ds.Tables["TradeRecord1"].TableName = "SubTradeRecord1";
                // Every relation has ContractNote.ContractNumber as its parent key. With the
                // default constraints, Relations.Add throws if parent numbers repeat or a child
                // number has no parent, and the catch then ends setup before binding.
                DataRelation relCompanyProfileContractNote = new DataRelation("TradeRecord", ds.Tables["ContractNote"].Columns["ContractNumber"], ds.Tables["SubTradeRecord1"].Columns["ContractNumber"]);
                DataRelation relContractNoteCompanyProfile = new DataRelation("CompanyProfile1", ds.Tables["ContractNote"].Columns["ContractNumber"], ds.Tables["CompanyProfile1"].Columns["ContractNumber"]);
                DataRelation relContractNoteSubTradeRecords = new DataRelation("SubTradeRecord1", ds.Tables["ContractNote"].Columns["ContractNumber"], ds.Tables["SubTradeRecort1"].Columns["ContractNumber"]);

                ds.Relations.Add(relCompanyProfileContractNote);
                ds.Relations.Add(relContractNoteCompanyProfile);
                ds.Relations.Add(relContractNoteSubTradeRecords);

                // Disclosure parts 2 to 4 are read only when part 2's column exists, and parts 3
                // and 4 are assumed present alongside it. Part 1 is always read, and reading it
                // needs at least one TradingMemberProfile1 row.
                if (ds.Tables["TradingMemberProfile1"].Columns.Contains("DisclosurePart2"))
                {
                    DisclosurePart2 = ds.Tables["TradingMemberProfile1"].Rows[0]["DisclosurePart2"].ToString().Trim();
                    DisclosurePart3 = ds.Tables["TradingMemberProfile1"].Rows[0]["DisclosurePart3"].ToString().Trim();
                    DisclosurePart4 = ds.Tables["TradingMemberProfile1"].Rows[0]["DisclosurePart4"].ToString().Trim();
                }
                DisclosurePart1 = ds.Tables["TradingMemberProfile1"].Rows[0]["DisclosurePart1"].ToString().Trim();
                CompanyPanNo = ds.Tables["CompanyProfile1"].Rows[0]["PANNumber"].ToString().Trim();
                // A DBNull cell gives an empty string through ToString(), so a missing director
                // name becomes "".
                Director1 = ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector1"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector1"].ToString().Trim();
                Director2 = ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector2"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector2"].ToString().Trim();
                Director3 = ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector3"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector3"].ToString().Trim();
                Director4 = ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector4"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector4"].ToString().Trim();
                Director5 = ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector5"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["ZALVITRODirector5"].ToString().Trim();

                // Each label gets the trimmed name, and an empty name leaves the label blank.
                ctxtDirector1.Text = Director1.Trim() == "" ? "" : Director1.Trim();
                ctxtDirector2.Text = Director2.Trim() == "" ? "" : Director2.Trim();
                ctxtDirector3.Text = Director3.Trim() == "" ? "" : Director3.Trim();
                ctxtDirector4.Text = Director4.Trim() == "" ? "" : Director4.Trim();
                ctxtDirector5.Text = Director5.Trim() == "" ? "" : Director5.Trim();

                AuthorisedSignatory1 = ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory1"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory1"].ToString().Trim();
                AuthorisedSignatory2 = ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory2"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory2"].ToString().Trim();
                AuthorisedSignatory3 = ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory3"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory3"].ToString().Trim();
                AuthorisedSignatory4 = ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory4"] == null ? "" : ds.Tables["CompanyProfile1"].Rows[0]["AuthorisedSignatory4"].ToString().Trim();

                ctxtAuthorizedSignatory1.Text = AuthorisedSignatory1.Trim() == "" ? "" : AuthorisedSignatory1.Trim();
                ctxtAuthorizedSignatory2.Text = AuthorisedSignatory2.Trim() == "" ? "" : AuthorisedSignatory2.Trim();
                ctxtAuthorizedSignatory3.Text = AuthorisedSignatory3.Trim() == "" ? "" : AuthorisedSignatory3.Trim();
                ctxtAuthorizedSignatory4.Text = AuthorisedSignatory4.Trim() == "" ? "" : AuthorisedSignatory4.Trim();

                if (ds.Tables["CompanyProfile1"].Columns.Contains("LTUnqNo")) LTUnqNo = Convert.ToDouble(ds.Tables["CompanyProfile1"].Rows[0]["LTUnqNo"].ToString().Trim());
                SebiRegNo = ds.Tables["CompanyProfile1"].Rows[0]["SebiRegNo"].ToString().Trim();
                SebiRegisteredDate = ds.Tables["CompanyProfile1"].Rows[0]["SEBIREGDT"].ToString().Trim();
                PlaceInstalled = ds.Tables["TradingMemberProfile1"].Rows[0]["PLACEINST"].ToString().Trim();
                ctxtPlaceInstalled.Text = PlaceInstalled;
                CompanyPan = ds.Tables["TradingMemberProfile1"].Rows[0]["PANCard1"].ToString().Trim();
                ctxtCompanyPANNo.Text = "PAN No : " + CompanyPan;
                STaxRegnNo = ds.Tables["TradingMemberProfile1"].Rows[0]["SerTaxRegn"].ToString().Trim();
                ctxtSTaxRegn.Text = "Service Tax Registration No : " + STaxRegnNo;
                // The "For ..." line uses the CompanyName report parameter, not the CompanyName
                // column that filled ctxtCompanyName above.
                ctxtForCompanyName.Text = "For " + Parameters["CompanyName"].Value.ToString().Trim();
                ctxtSpecialMessage.Text = Parameters["SpecialMessage"].Value.ToString().Trim();
                // For this one firm number, the director heading label and all five director
                // fields are hidden. Their text is still set above.
                if (ClientClass.FirmNumber == "S1372")
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                }
                if (ClientClass.FirmNumber == "S1372")
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                }

                // Binding happens only after the relations exist, because the subreports and
                // filter navigate through the relation names.
                this.DataSource = ds;

                // "TradeRecord" here is the relation name from ContractNote, not a table name. The
                // subreport therefore walks the child rows of the current contract note.
                subContractTradeRecord.ReportSource.DataMember = "TradeRecord";
                subContractTradeRecord.ReportSource.DataSource = this.DataSource;
                subSubTradeRecord.ReportSource.DataMember = "SubTradeRecord1";
                subSubTradeRecord.ReportSource.DataSource = this.DataSource;
                // Maps the OrderBy parameter text to detail group fields, which also sort the
                // rows. For example, "SCTYPE ASC, CLTCD ASC" groups by InstrumentName and then by
                // BillingCode. A value matching no branch adds no group, and rows keep their data
                // order.
                if (Parameters["OrderBy"].Value.ToString().Trim() == "TRADENM ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("ContractNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), });
                }
                else if (Parameters["OrderBy"].Value.ToString().Trim() == "CLTCD ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BillingCode", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), });
                }
                else if (Parameters["OrderBy"].Value.ToString().Trim() == "SCTYPE ASC, TRADENM ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("InstrumentName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("ContractNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["OrderBy"].Value.ToString().Trim() == "SCTYPE ASC, CLTCD ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("InstrumentName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("BillingCode", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["OrderBy"].Value.ToString().Trim() == "SCTDESC ASC, TRADENM ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("SecurityDescription", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("ContractNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["OrderBy"].Value.ToString().Trim() == "SCTDESC ASC, CLTCD ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("SecurityDescription", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("BillingCode", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["OrderBy"].Value.ToString().Trim() == "TRDDT ASC")
                {
                    Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("TradeDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), });
                }
                // A blank FilterQuery leaves FilterString unchanged. Otherwise, FilterQuery is
                // appended right after the SUBSTRING of the TradeRecord client code, so it must
                // begin with an operator and operand, such as " = 'X'". The filter also excludes
                // sub-trades named MKT and those whose trimmed name is blank.
                string FilterQuery = Parameters["FilterQuery"].Value.ToString();
                if (!string.IsNullOrEmpty(FilterQuery.Trim()))
                {
                    this.FilterString = "SubTradeRecord1.TRADENM <> 'MKT' AND (SUBSTRING([TradeRecord.CLTCD],1,Len(TradeRecord.CLTCD) - 3)" + FilterQuery + ") AND (TRIM(SubTradeRecord1.TRADENM) <> '')";
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion Private Methods
}
}
