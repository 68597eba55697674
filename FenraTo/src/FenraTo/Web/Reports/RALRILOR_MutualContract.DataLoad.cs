/*
 * Builds the data for a mutual contract report when the report asks for its data source. If no
 * dataset is loaded yet, it reads one from an XML file in the download folder. It then marks the
 * last instrument row of each run of equal contract numbers with "Y" in MergeContract01, and fills
 * company, logo and signatory labels from the first rows of the company tables. Only when
 * instrument rows exist does it rename the cl_code keys to Unique_RefNo, give the tables one
 * locale, link SegmentLocation to its child tables, and bind the detail reports to those links.
 * The same branch also sets group fields from contractGrouping and applies sp_filter. The renaming
 * must run before the relations and bindings, because those rely on Unique_RefNo and SellerClient.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using BLL;
using ExtensionMethods;
namespace FenraTo.Web.Reports
{
    public partial class RALRILOR_MutualContract : ReportBase
    {
        
        /// <summary>
        /// Runs every step in one pass and works on the reportDataSet field. The two branches of
        /// the first if differ only in where the dataset and the MergeContract01 column come from.
        /// All later steps use reportDataSet whichever branch ran, so a repeated call works on the
        /// dataset an earlier call left behind.
        /// </summary>
        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            cd36f9955d94a850df718f448e471bc37();
            string url;
            byte[] logo, headerImage;
            DataTable companyTable;
            DataRelation buyerRelation, sellerRelation, instrumentRelation, bankerInfoRelation;
            string filter;
            // A fresh load happens only when the dataset has no tables and the parameter
            // c7bb78d19c512dc3aa26a3d910342b0f8 is non-empty. Otherwise the existing dataset is
            // kept and only its merge marks are refreshed.
            if ((reportDataSet.Tables.Count < 1) && (((object)c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString() != ""))
            {
                reportDataSet = new DataSet();
                // Path.GetFileName keeps only the file name part of the parameter value, so any
                // folder it carries is dropped and the file is always looked up in the download
                // path.
                XmlReadMode readMode = reportDataSet.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(((object)c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString())));
                // On a fresh load the column is new and holds DBNull in every row until the loop
                // below writes "Y" into some of them.
                reportDataSet.Tables["InstrumentTable"].Columns.Add("MergeContract01", typeof(string));
                string refNo = "";
                for (int i = 0; i < reportDataSet.Tables["SegmentLocation"].Rows.Count; i++)
                {
                    refNo = Convert.ToString(reportDataSet.Tables["SegmentLocation"].Rows[i]["Unique_RefNo"]);
                    // Quotes in the reference are doubled so the value stays one literal in the
                    // Select expression; for example, AB'C becomes 'AB''C'.
                    DataRow[] instrumentRows = reportDataSet.Tables["InstrumentTable"].Select("Unique_RefNo = '" + refNo.Replace("'", "''") + "'");
                    string contractNo = Convert.ToString(instrumentRows[0]["ContractUniqueNo"]);
                    // Each row is compared with the contract number of the next row. Example:
                    // contracts A, A, B, B are flagged at indexes 1 and 3. Index 3 is flagged
                    // because it is the last row, and index 1 because the next row is not A.
                    for (int j = 0; j <= instrumentRows.Length - 1; j++)
                    {
                        if ((j + 1) == instrumentRows.Length)
                        {
                            instrumentRows[j]["MergeContract01"] = "Y";
                        }
                        else
                        {
                            // Both values go through Convert.ToString, so a null or DBNull
                            // contract number becomes an empty string, and two empty contract
                            // numbers count as equal.
                            if (Convert.ToString(instrumentRows[j + 1]["ContractUniqueNo"]) != Convert.ToString(instrumentRows[j]["ContractUniqueNo"]))
                            {
                                // Rows that are not flagged are not written, so they keep whatever
                                // value the column already holds.
                                instrumentRows[j]["MergeContract01"] = "Y";
                            }
                        }
                    }
                }
            }
            else
            {
                // A kept dataset may already have the column from an earlier call; reusing it
                // avoids the DuplicateNameException that Columns.Add throws for a second column of
                // the same name.
                DataColumn mergeColumn = reportDataSet.Tables["InstrumentTable"].Columns.Contains("MergeContract01") ? reportDataSet.Tables["InstrumentTable"].Columns["MergeContract01"] : reportDataSet.Tables["InstrumentTable"].Columns.Add("MergeContract01", typeof(string));
                string refNo = "";
                for (int i = 0; i < reportDataSet.Tables["SegmentLocation"].Rows.Count; i++)
                {
                    refNo = Convert.ToString(reportDataSet.Tables["SegmentLocation"].Rows[i]["Unique_RefNo"]);
                    // The selection and the neighbour comparison below are the same as in the
                    // fresh-load branch, so both paths mark rows the same way.
                    DataRow[] instrumentRows = reportDataSet.Tables["InstrumentTable"].Select("Unique_RefNo = '" + refNo.Replace("'", "''") + "'");
                    string contractNo = Convert.ToString(instrumentRows[0]["ContractUniqueNo"]);
                    for (int j = 0; j <= instrumentRows.Length - 1; j++)
                    {
                        if ((j + 1) == instrumentRows.Length)
                        {
                            instrumentRows[j]["MergeContract01"] = "Y";
                        }
                        else
                        {
                            if (Convert.ToString(instrumentRows[j + 1]["ContractUniqueNo"]) != Convert.ToString(instrumentRows[j]["ContractUniqueNo"]))
                            {
                                instrumentRows[j]["MergeContract01"] = "Y";
                            }
                        }
                    }
                }
            }
            // The logo URL is looked up by firm number; an empty or blank result leaves the
            // control's ImageUrl as it was.
            url = HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            if (!string.IsNullOrWhiteSpace(url)) 
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = url;

            // Both images start as null, so the image controls below still get a value from
            // byteArrayToImage even when the company table has no rows.
            logo = null;

            headerImage = null;

            companyTable = reportDataSet.Tables["CompanyParameterTable"];
            // Only the first company row is read. With no rows, every label in this block keeps
            // its earlier text.
            if (companyTable.Rows.Count > 0)
            {
                cd8f48a3ab2bc41436d605bdabef938f8.Value = companyTable.Rows[0]["MyCompanyName"].ToString();
                ctxtCorporateOfficeAddress.Text = companyTable.Rows[0]["MyCorporateOffice"].ToString();
                ctxtOfficeAddress.Text = companyTable.Rows[0]["MyOffice"].ToString();
                ctxtComplianceOfficer.Text = companyTable.Rows[0]["Compliance_Officer"].ToString();
                ctxtCompanyWebSite.Text = ((companyTable.Rows[0]["Website"].ToString().ToUpper().Contains("HTTP://")) ? "" : "http://") + companyTable.Rows[0]["Website"].ToString();
                ctxtCompanyEmailID.Text = "EmailId: " + companyTable.Rows[0]["EmailID"].ToString();
                ctxtSpecialMessage.Text = ((object)Parameters["sp_message"].Value).ToString().Trim();
                logo = BLL.bllBase.Byte(companyTable.Rows[0]["Logo"]);
                headerImage = BLL.bllBase.Byte(companyTable.Rows[0]["MyHeaderImage"]);
            }
            c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(logo);
            c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(headerImage);
            // Names come from columns VA2 to VA5 and VA7 of the first signatory row. A DBNull cell
            // gives an empty name, because DBNull.ToString() returns an empty string.
            director1Name = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA2"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA2"].ToString().Trim();
            director2Name = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA3"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA3"].ToString().Trim();
            director3 = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA4"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA4"].ToString().Trim();
            director4 = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA5"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA5"].ToString().Trim();
            director5 = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA7"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["VA7"].ToString().Trim();

            ctxtDirector1.Text = (director1Name.Trim() == "") ? "" : director1Name.Trim();
            ctxtDirector2.Text = (director2Name.Trim() == "") ? "" : director2Name.Trim();
            ctxtDirector3.Text = (director3.Trim() == "") ? "" : director3.Trim();
            ctxtDirector4.Text = (director4.Trim() == "") ? "" : director4.Trim();
            ctxtDirector5.Text = (director5.Trim() == "") ? "" : director5.Trim();
            // All key renaming, relation, binding, grouping and filter work happens only when
            // instrument rows exist. With none, the report's DataSource is not set by this method.
            if (reportDataSet.Tables["InstrumentTable"].Rows.Count > 0)
            {
                // The presence of cl_code in Client alone decides whether cl_code is renamed in
                // Client, login and BankerInfo, and whether Seller is renamed to SellerClient. On
                // a repeat call the column is already gone, so the renames are skipped.
                if (reportDataSet.Tables["Client"].Columns.Contains("cl_code"))
                {
                    reportDataSet.Tables["Client"].Columns["cl_code"].ColumnName = "Unique_RefNo";
                    reportDataSet.Tables["login"].Columns["cl_code"].ColumnName = "Unique_RefNo";
                    reportDataSet.Tables["BankerInfo"].Columns["cl_code"].ColumnName = "Unique_RefNo";
                    reportDataSet.Tables["Seller"].TableName = "SellerClient";
                }
                // For the listed firm numbers, or when SegmentLocation is not already en-GB, every
                // table gets the en-GB locale. This gives the parent and child tables of the
                // relations below one locale, which DataRelation requires, and it also sets how
                // strings compare in filters and sorts.
                if ((c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "CUBE" || c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "RALTETOR") || (reportDataSet.Tables["SegmentLocation"].Locale.IetfLanguageTag != "en-GB"))
                {
                    // Walks the table collection by hand and disposes the enumerator if it is
                    // disposable, the same as a foreach loop would.
                    IEnumerator tableEnumerator = reportDataSet.Tables.GetEnumerator();
                    try
                    {
                        while (tableEnumerator.MoveNext())
                        {
                            DataTable table = (DataTable)tableEnumerator.Current;
                            table.Locale = CultureInfo.GetCultureInfo("en-GB");
                        }
                    }
                    finally
                    {
                        IDisposable disposable = tableEnumerator as IDisposable;
                        if (!ReferenceEquals(disposable, null))
                        {
                            disposable.Dispose();
                        }
                    }
                }
                // All four relations take SegmentLocation.Unique_RefNo as the parent key. The
                // first three use the default form, which adds a unique constraint on the parent
                // column and a foreign key on the child. A duplicate parent key or a child key
                // with no parent therefore makes Add throw. RelBankerInfo passes false and adds no
                // constraints.
                buyerRelation = new DataRelation("RelBuyer", reportDataSet.Tables["SegmentLocation"].Columns["Unique_RefNo"], reportDataSet.Tables["InstrumentTable"].Columns["Unique_RefNo"]);
                sellerRelation = new DataRelation("RelSeller", reportDataSet.Tables["SegmentLocation"].Columns["Unique_RefNo"], reportDataSet.Tables["login"].Columns["Unique_RefNo"]);
                instrumentRelation = new DataRelation("RelInstrument", reportDataSet.Tables["SegmentLocation"].Columns["Unique_RefNo"], reportDataSet.Tables["BankerInfo"].Columns["Unique_RefNo"]);
                bankerInfoRelation = new DataRelation("RelBankerInfo", reportDataSet.Tables["SegmentLocation"].Columns["Unique_RefNo"], reportDataSet.Tables["BankerInfo"].Columns["Unique_RefNo"], false);
                // Each Contains check keeps a repeat call from adding a relation name that is
                // already in the collection, which Add would reject.
                if (!reportDataSet.Relations.Contains("RelBuyer")) reportDataSet.Relations.Add(buyerRelation);
                if (!reportDataSet.Relations.Contains("RelSeller")) reportDataSet.Relations.Add(sellerRelation);
                if (!reportDataSet.Relations.Contains("RelInstrument")) reportDataSet.Relations.Add(instrumentRelation);
                if (!reportDataSet.Relations.Contains("RelBankerInfo")) reportDataSet.Relations.Add(bankerInfoRelation);
                ratePercent = Convert.ToDouble(reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["DealingExpenses"].ToString().Trim());
                c32e503d66cb541fa30bc4745a1df0b9c = "CIN No: " + reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["CIN_No"].ToString().Trim();
                // The membership number comes from the first SegmentLocation row only, so every
                // segment of the report shows the same value.
                membershipNoText = "Membership No(SEBI REG CM)-" + reportDataSet.Tables["SegmentLocation"].Rows[0]["ExchangeMemberCode"].ToString().Trim();
                c9fb89d871cb33e33777bdc928ceb7ac7 = "Exchange: " + reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["MyExchangeName"].ToString().Trim();
                c04755ba503b6a733d17ce470b177d6db = reportDataSet.Tables["CompanyKeyInformationTable"].Rows[0]["Registration_No"].ToString().Trim();
                // For the four listed firm numbers the GST label is shown and bound to
                // BankerInfo.GST_NO_SELVOTEC, with null as its source, so it reads from the report
                // data source set further down. Every other firm gets the service tax label with
                // fixed text from the signatory row.
                if ((c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "ZENROTO_MUMBAI")||(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "JALDANEX")||(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "CLIENT_FIRM_D")||(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "BULLION1"))
                {
                    ctxtSTaxRegn.Visible = false;
                    ctxtGSTNO.Visible = true;
                    ctxtGSTNO.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "BankerInfo.GST_NO_SELVOTEC")});
                }
                else
                {
                    ctxtGSTNO.Visible = false;
                    ctxtSTaxRegn.Visible = true;
                    ctxtSTaxRegn.Text = "Service Tax Regn. No: " + reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["STaxRegnNo"].ToString().Trim();
                }
                cc2969cf025c6f7edee77c900f1525ae6 = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["MyContactNo"].ToString().Trim();
                companyPanNo = reportDataSet.Tables["CompanyKeyInformationTable"].Rows[0]["PAN_GIR_No"].ToString().Trim();
                ctxtCompanyPANNo.Text = "Pan No: " + companyPanNo;
                authorizedSignatory1 = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["NameAuthSignatory"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["NameAuthSignatory"].ToString().Trim();
                authorisedSignatory2 = reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["NameSecondAuthSignatory"] == null ? "" : reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["NameSecondAuthSignatory"].ToString().Trim();
                ctxtAuthorizedSignatory1.Text = authorizedSignatory1;
                ctxtAuthorizedSignatory2.Text = authorisedSignatory2;
                placeInstalled = reportDataSet.Tables["CompanyKeyInformationTable"].Rows[0]["PLACE_OF_INSTALL_SELVOTEC"].ToString().Trim();
                ctxtPlaceInstalled.Text = placeInstalled;
                // Trade time and date come only from the first SellerClient row, and with no rows
                // both keep their earlier values. A DBNull TradeDate makes Convert.ToDateTime
                // throw InvalidCastException.
                if (reportDataSet.Tables["SellerClient"].Rows.Count > 0)
                {
                    sellerTradeTime = reportDataSet.Tables["SellerClient"].Rows[0]["TradeTime"].ToString().Trim();
                    cbef4c5f3d555d4ca70f5a1d49b416e86 = Convert.ToDateTime(reportDataSet.Tables["SellerClient"].Rows[0]["TradeDate"]);
                }
                ctxtForCompanyName.Text = "For " + ((object)Parameters["sp_myname"].Value).ToString().Trim();
                // The special message is written again here with the same parameter value, so it
                // is set even when the company table had no rows.
                ctxtSpecialMessage.Text = ((object)Parameters["sp_message"].Value).ToString().Trim();
                c84b17a8bcfc229f0754c6cad2e51e092 = "" + reportDataSet.Tables["CompanyAuthorisedSignatory"].Rows[0]["CIN_No"].ToString().Trim();
                // For this one firm number, the label xrLabel35 and all five director labels are
                // hidden, although their text was filled above.
                if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "ZENLEFEN")
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                }
                if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "SYDAZO")
                {
                    // For this one firm number, the client code label is bound to the display name
                    // column of SellerClient, the table renamed above.
                    ctxtClientCodeName.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "SellerClient.cl_DisplayName")});
                }
                // The report and the three detail reports all use reportDataSet. Each detail
                // report is scoped by a relation name as its DataMember, so it lists only the
                // child rows of the current SegmentLocation row.
                base.DataSource = reportDataSet;
                this.c73ccb0299901440ef26921d6c0f95253.DataMember = "RelBuyer";
                this.c73ccb0299901440ef26921d6c0f95253.DataSource = base.DataSource;
                this.c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "RelInstrument";
                this.c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = base.DataSource;
                this.DetailReportRelBankerInfo.DataMember = "RelBankerInfo";
                this.DetailReportRelBankerInfo.DataSource = base.DataSource;
                // Each contractGrouping value adds its own group fields, for example
                // CounterPartyCurrency sorts by Unique_RefNo and then Curr_Code. A value that
                // matches none of the branches adds no group field.
                if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "CounterParty")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("Unique_RefNo", XRColumnSortOrder.Ascending)});
                }
                else
                {
                    if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "Currency")
                    {
                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("Curr_Code", XRColumnSortOrder.Ascending)});
                    }
                    else
                    {
                        if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "BuyerSeller")
                        {
                            c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("UserControl1", XRColumnSortOrder.Ascending), new GroupField("Unique_RefNo", XRColumnSortOrder.Ascending)});
                        }
                        else
                        {
                            if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "CurrencyCounterParty")
                            {
                                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("UserControl1", XRColumnSortOrder.Ascending), new GroupField("Curr_Code", XRColumnSortOrder.Ascending)});
                            }
                            else
                            {
                                if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "CounterPartyCurrency")
                                {
                                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("Unique_RefNo", XRColumnSortOrder.Ascending), new GroupField("Curr_Code", XRColumnSortOrder.Ascending)});
                                }
                                else
                                {
                                    if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "UserCounterParty")
                                    {
                                        // UserCounterParty groups by LinkWithContractNo and then
                                        // Curr_Code, while BuyerSellerInstrument below groups by
                                        // LinkWithContractNo alone.
                                        c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("LinkWithContractNo", XRColumnSortOrder.Ascending), new GroupField("Curr_Code", XRColumnSortOrder.Ascending)});
                                    }
                                    else
                                    {
                                        if (((object)base.Parameters["contractGrouping"].Value).ToString().Trim() == "BuyerSellerInstrument")
                                        {
                                            c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[]{new GroupField("LinkWithContractNo", XRColumnSortOrder.Ascending)});
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // A blank or whitespace-only filter leaves FilterString as it was. Otherwise
                // quotes are doubled, so AB'C gives RefNo = 'AB''C'.
                filter = ((object)base.Parameters["sp_filter"].Value).ToString();
                if (!string.IsNullOrEmpty(filter.Trim()))
                {
                    this.FilterString = " RefNo = '" + filter.Replace("'", "''") + "'";
                }
            }
        }
    }
}
