/*
 * Prepares an invoice-style report just before it prints. The BeforePrint handler calls
 * PrepareReportData, and if that leaves the shared dataSet field empty, it reloads the data from
 * an XML file. It then fills header labels from the company row and the Table1 row, and links the
 * tables with DataRelations so the main report and two subreports bind to related rows. Finally it
 * sets grouping from the SortType parameter and a bill-name filter from xFilterType.
 */
namespace FenraTo.Web.Reports
{
    using DevExpress.Data.Filtering;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;

    public partial class MCXContract : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs once the report is about to print, so every control value and binding set here
        /// applies to that print.
        /// </summary>
        private void XtraReport_BeforePrint(object sender, EventArgs e)
        {
            // Any exception anywhere below is swallowed by the empty catch, so a missing table,
            // column or row silently stops the remaining setup and the report prints with whatever
            // was already assigned.
            try
            {
                string link = ExtensionMethods.HelperMethods.ClientLogoUrl(SettingParameters.FirmNumber);
                // A blank URL leaves the designer's logo URL untouched.
                if (!string.IsNullOrWhiteSpace(link))
                {
                    imgLogo.ImageUrl = link;
                }

                PrepareReportData();

                // The XML fallback runs only when dataSet exists but holds no tables and
                // xParsePath is non-empty; if dataSet is null, the next line throws and the catch
                // ends the handler.
                if (dataSet != null && dataSet.Tables.Count < 1 && xParsePath.Value.ToString() != "")
                {
                    dataSet = new DataSet();
                    // Path.GetFileName keeps only the file name, so for a value like "a/b/inv.xml"
                    // only "inv.xml" is appended to the download folder.
                    dataSet.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(xParsePath.Value.ToString())));
                }
                // All binding and label setup depends on "Table" having at least one row;
                // otherwise the report keeps its design-time state.
                if (dataSet.Tables["Table"].Rows.Count > 0)
                {
                    byte[] logo = null, sign = null;

                    DataTable CompanyDetails = dataSet.Tables["Table2"];
                    // Company details come from the first row of Table2; with no rows, logo and
                    // sign stay null and the company labels keep their previous text.
                    if (CompanyDetails.Rows.Count > 0)
                    {
                        logo = BLL.bllBase.Byte(CompanyDetails.Rows[0]["Logo"]);
                        sign = BLL.bllBase.Byte(CompanyDetails.Rows[0]["Sign"]);
                        xCompanyNam.Value = Convert.ToString(CompanyDetails.Rows[0]["CompanyName"]);
                        ctxtCorpAddress.Text = Convert.ToString(CompanyDetails.Rows[0]["CorpAddress"]);
                        ctxtOfficeAddress.Text = Convert.ToString(CompanyDetails.Rows[0]["OfficeAddress"]);
                        ctxtCompanyWebSite.Text = (CompanyDetails.Rows[0]["WebSite"].ToString().ToUpper().Contains("HTTP://") ? "" : "Web: ") + CompanyDetails.Rows[0]["WebSite"].ToString() + " <br> Email: " + Convert.ToString(CompanyDetails.Rows[0]["Email"]);
                    }

                    // Both images are assigned even when the bytes are null, so byteArrayToImage
                    // receives null whenever Table2 had no row.
                    imgLogo.Image = byteArrayToImage(logo);
                    imgSignature.Image = byteArrayToImage(sign);

                    // Giving the key columns of Table3 and Table4 the common name PRowID lets all
                    // three relations below use the same column name, so these renames must come
                    // first.
                    dataSet.Tables["Table3"].Columns["RowID"].ColumnName = "PRowID";
                    dataSet.Tables["Table4"].Columns["InvID"].ColumnName = "PRowID";
                    // Table3 is renamed to "Detail" here, so the lookups below name it "Detail".
                    dataSet.Tables["Table3"].TableName = "Detail";

                    // Table2's PRowID is the parent key for Table, Detail and Table4. When a
                    // relation is added with default constraints, duplicate parent keys or child
                    // keys without a parent make Add throw, which skips the rest of the setup.
                    DataRelation relation = new DataRelation("InvoiceRoot", dataSet.Tables["Table2"].Columns["PRowID"], dataSet.Tables["Table"].Columns["PRowID"]);
                    DataRelation relationDetail = new DataRelation("InvoiceDetail", dataSet.Tables["Table2"].Columns["PRowID"], dataSet.Tables["Detail"].Columns["PRowID"]);
                    DataRelation relationBank = new DataRelation("InvoiceBank", dataSet.Tables["Table2"].Columns["PRowID"], dataSet.Tables["Table4"].Columns["PRowID"]);

                    // The relation names "InvoiceRoot" and "InvoiceBank" are the DataMember values
                    // the subreports use further down.
                    dataSet.Relations.Add(relation);
                    dataSet.Relations.Add(relationDetail);
                    dataSet.Relations.Add(relationBank);


                    // Header values come from the first row of Table1; if that row is absent, the
                    // index throws and is caught.
                    billType = dataSet.Tables["Table1"].Rows[0]["PBillName"].ToString().Trim();
                    // Director columns are optional. When a column is missing, the field keeps its
                    // earlier value, and a DBNull value turns into an empty string through
                    // ToString.
                    if (dataSet.Tables["Table1"].Columns.Contains("Director1")) Director1 = dataSet.Tables["Table1"].Rows[0]["Director1"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["Director1"].ToString().Trim();
                    if (dataSet.Tables["Table1"].Columns.Contains("Director2")) Director2 = dataSet.Tables["Table1"].Rows[0]["Director2"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["Director2"].ToString().Trim();
                    if (dataSet.Tables["Table1"].Columns.Contains("Director3")) Director3 = dataSet.Tables["Table1"].Rows[0]["Director3"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["Director3"].ToString().Trim();
                    if (dataSet.Tables["Table1"].Columns.Contains("Director4")) Director4 = dataSet.Tables["Table1"].Rows[0]["Director4"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["Director4"].ToString().Trim();
                    if (dataSet.Tables["Table1"].Columns.Contains("Director5")) Director5 = dataSet.Tables["Table1"].Rows[0]["Director5"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["Director5"].ToString().Trim();
                    // Both branches give the trimmed text, so each label simply gets the trimmed
                    // name.
                    ctxtDirector1.Text = Director1.Trim() == "" ? "" : Director1.Trim();
                    ctxtDirector2.Text = Director2.Trim() == "" ? "" : Director2.Trim();
                    ctxtDirector3.Text = Director3.Trim() == "" ? "" : Director3.Trim();
                    ctxtDirector4.Text = Director4.Trim() == "" ? "" : Director4.Trim();
                    ctxtDirector5.Text = Director5.Trim() == "" ? "" : Director5.Trim();

                    // Unlike the director columns, the four signatory columns are read without a
                    // Contains check, so a missing one throws.
                    AuthorizedSignatory1 = dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory1"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory1"].ToString().Trim();
                    AuthorizedSignatory2 = dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory2"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory2"].ToString().Trim();
                    AuthorizedSignatory3 = dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory3"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory3"].ToString().Trim();
                    AuthorizedSignatory4 = dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory4"] == null ? "" : dataSet.Tables["Table1"].Rows[0]["AuthorizedSignatory4"].ToString().Trim();
                    ctxtAuthorizedSignatory1.Text = AuthorizedSignatory1.Trim() == "" ? "" : AuthorizedSignatory1.Trim();
                    ctxtAuthorizedSignatory2.Text = AuthorizedSignatory2.Trim() == "" ? "" : AuthorizedSignatory2.Trim();
                    ctxtAuthorizedSignatory3.Text = AuthorizedSignatory3.Trim() == "" ? "" : AuthorizedSignatory3.Trim();
                    ctxtAuthorizedSignatory4.Text = AuthorizedSignatory4.Trim() == "" ? "" : AuthorizedSignatory4.Trim();

                    PanNo = "PAN: " + dataSet.Tables["Table1"].Rows[0]["PAN_Number"].ToString().Trim();
                    TAN_No = "TAN: " + dataSet.Tables["Table1"].Rows[0]["TAN_Number"].ToString().Trim();

                    // FMCRegistrationNo is optional and keeps its previous value when the column
                    // is absent.
                    if (dataSet.Tables["Table1"].Columns.Contains("FMCRegistrationNo")) FMCRegistrationNo = dataSet.Tables["Table1"].Rows[0]["FMCRegistrationNo"].ToString().Trim();
                    // CIN is read from the first row of the renamed Detail table, not from Table1.
                    CIN = "CIN: " + dataSet.Tables["Detail"].Rows[0]["CIN"].ToString().Trim();

                    // The legal line joins CIN, PAN and FMC number with tab separators; TAN_No is
                    // built but not placed here.
                    xrLabel7.Text = CIN + " \t " + PanNo + " \t " + FMCRegistrationNo;

                    ctxtFMCRegistrationNo.Text = FMCRegistrationNo;

                    PlaceInstalled = dataSet.Tables["Detail"].Rows[0]["PlaceInstalled"].ToString().Trim();
                    ctxtPlaceInstalled.Text = PlaceInstalled;
                    // The service tax text is filled from Table1's PAN_Number column.
                    STaxNo = dataSet.Tables["Table1"].Rows[0]["PAN_Number"].ToString().Trim();
                    ctxtSTaxRegn.Text = "Service Tax Regn. No. :- " + STaxNo;

                    // This company PAN comes from the Detail table, separate from the Table1 value
                    // used for the PanNo label above.
                    PAN_Number = dataSet.Tables["Detail"].Rows[0]["PAN_Number"].ToString().Trim();
                    this.ctxtCompanyPANNo.Text = "Company PAN No. :- " + PAN_Number;

                    this.ctxtForCompanyName.Text = "For " + this.Parameters["xSystemComapny"].Value.ToString().Trim();

                    // For firm 1149, the director block and xrLabel35 are hidden.
                    if (SettingParameters.FirmNumber == 1149)
                    {
                        xrLabel35.Visible = false;
                        ctxtDirector1.Visible = false;
                        ctxtDirector2.Visible = false;
                        ctxtDirector3.Visible = false;
                        ctxtDirector4.Visible = false;
                        ctxtDirector5.Visible = false;
                    }

                    // The DataSource is set only after the relations exist, so the subreports can
                    // navigate through InvoiceRoot and InvoiceBank to their child rows.
                    this.DataSource = dataSet;
                    subReport.DataMember = "InvoiceRoot";
                    subReport.DataSource = this.DataSource;
                    subReportBank.DataMember = "InvoiceBank";
                    subReportBank.DataSource = this.DataSource;
                    // SortType chooses which group fields are appended to the Detail band; a value
                    // matching none of the branches adds no grouping.
                    if (this.Parameters["SortType"].Value.ToString().Trim() == "NatureOfExpense")
                    {
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("RowID", XRColumnSortOrder.Ascending) });
                    }
                    else if (this.Parameters["SortType"].Value.ToString().Trim() == "Department")
                    {
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("DeptName", XRColumnSortOrder.Ascending) });
                    }
                    else if (this.Parameters["SortType"].Value.ToString().Trim() == "SerNonSer")
                    {
                        // The two-field options group by tax type or sort index first, then by row
                        // id or department within each group.
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("TaxType", XRColumnSortOrder.Ascending), new GroupField("RowID", XRColumnSortOrder.Ascending) });
                    }
                    else if (this.Parameters["SortType"].Value.ToString().Trim() == "SerNonSerWithND")
                    {
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("TaxType", XRColumnSortOrder.Ascending), new GroupField("DeptName", XRColumnSortOrder.Ascending) });
                    }
                    else if (this.Parameters["SortType"].Value.ToString().Trim() == "RevenueToDrCr")
                    {
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("SortIndex", XRColumnSortOrder.Ascending), new GroupField("RowID", XRColumnSortOrder.Ascending) });
                    }
                    else if (this.Parameters["SortType"].Value.ToString().Trim() == "RevenueToDrCrWithND")
                    {
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("SortIndex", XRColumnSortOrder.Ascending), new GroupField("DeptName", XRColumnSortOrder.Ascending) });
                    }
                    else if (this.Parameters["SortType"].Value.ToString().Trim() == "DateWise")
                    {
                        Detail.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new GroupField("DebitDated", XRColumnSortOrder.Ascending) });
                    }

                    // The parameter value is inserted into the criteria text verbatim, so it must
                    // already be a valid operand, such as a quoted string; a blank value leaves
                    // FilterString as it was.
                    string filterString = this.Parameters["xFilterType"].Value.ToString();
                    if (!string.IsNullOrEmpty(filterString.Trim()))
                    {
                        FilterString = "[PBillName] = " + filterString + "";
                    }
                }

            }
            catch (Exception)
            { }

        }

    }
}
