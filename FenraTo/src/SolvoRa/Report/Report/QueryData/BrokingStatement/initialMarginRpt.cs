/*
 * Prepares a margin report when it starts printing. It sets the header, chooses which tables show,
 * and, when CurrentDataSource exists but holds no tables, rebuilds it from an XML source named in
 * a report parameter. For each client-total row it copies the matching detail rows, found by
 * docid, from eight source tables into clones of those tables. It then puts them into a new
 * DataSet under fixed names and links each one to the client table through a DataRelation.
 * Subreports are bound to those names, and the detail bands are grouped by docid. Any exception is
 * appended to a log file and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Xml;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
namespace SolvoRa.Report.Report.QueryData.BrokingStatement
{
    public partial class initialMarginRpt : ReportBase{
        private void initialMarginRpt_PrintProgress(object sender, EventArgs e)
        {
            try
            {
                // The logo is only replaced when the helper returns a non-blank URL, so otherwise
                // the image set in the designer stays.
                string logo = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(logo))
                    xImage17.ImageUrl = logo;
                // Only the exact string "1" selects group-wise layout, which shows the four group
                // controls and hides the other three tables; any other value does the reverse, so
                // exactly one of the two sets is visible.
                if (Parameters["GroupWiseMargin"].Value.ToString() == "1")
                {
                    xTable10.Visible = this.xTable9.Visible = this.xTable13.Visible = this.notopbox.Visible = true;
                    xTable11.Visible = xTable1.Visible = xTable14.Visible = false;
                }
                else
                {
                    xTable10.Visible = this.xTable9.Visible = this.xTable13.Visible = this.notopbox.Visible = false;
                    xTable11.Visible = xTable1.Visible = xTable14.Visible = true;
                }
                // The rebuild runs only when the DataSet exists and is still empty. A set that
                // already has tables is reused unchanged, so the reshaping and the relations below
                // are created only once for that set.
                if (CurrentDataSource != null && CurrentDataSource.Tables.Count == 0)
                {
                    CurrentDataSource = new DataSet();
                    DataSet ds = new DataSet();
                    // The parameter value is passed to XmlReader.Create as the input URI or path.
                    // DTDs are prohibited and no resolver is set, so external entities are not
                    // fetched while reading.
                    using (XmlReader reader = XmlReader.Create(Convert.ToString(Parameters["CurrentDataSource"].Value), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        ds.ReadXml(reader);

                    // Clone copies only the schema, so each target table starts with no rows and
                    // is filled by the per-client loop below.
                    DataTable dt1 = ds.Tables["tablCommodityTotal"].Clone();
                    // This rename happens before the clones are made, so a clone of this table
                    // already carries docid, which the filters below read from every detail table.
                    ds.Tables["tabIRSet"].Columns["clientcode"].ColumnName = "docid";
                    // The detail tables are taken by position (0 to 6) in the XML, so a change in
                    // the order the XML writes its tables changes which rows land in which target.
                    DataTable tablException = ds.Tables[0].Clone();
                    DataTable tabMrgPayment = ds.Tables[2].Clone();
                    DataTable tabMrgReq = ds.Tables[3].Clone();
                    DataTable tabMrgCratIncrase = ds.Tables[5].Clone();
                    DataTable tabIRSet = ds.Tables[4].Clone();
                    DataTable tabIRGrp = ds.Tables[1].Clone();
                    DataTable tabType = ds.Tables[6].Clone();

                    // For each client row, every detail table is scanned for rows whose docid text
                    // equals the client's clientcode text. The targets are then filled client by
                    // client, in client-total order.
                    foreach (DataRow drHeader in ds.Tables["tablClientTotal"].Rows)
                    {
                        DataTable tmp = new DataTable();
                        var dr1 = (from sales in ds.Tables[0].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        // CopyToDataTable throws on an empty sequence, so the Count check guards
                        // it. Clients with no rows in a table simply add nothing to it.
                        if (dr1 != null && dr1.Count() > 0)
                            tmp = dr1.CopyToDataTable();
                        // Merge adds the copied rows into the schema clone. The temporary table is
                        // recreated before each query so one table's rows never leak into the next
                        // target.
                        if (tmp != null && tmp.Rows.Count > 0)
                            tablException.Merge(tmp);

                        var dr = (from sales in ds.Tables[2].AsEnumerable()
                                  where
                                    sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                  select sales);
                        tmp = new DataTable();
                        if (dr != null && dr.Count() > 0)
                            tmp = dr.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            tabMrgPayment.Merge(tmp);

                        var dr3 = (from sales in ds.Tables[3].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        tmp = new DataTable();
                        if (dr3 != null && dr3.Count() > 0)
                            tmp = dr3.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            tabMrgReq.Merge(tmp);

                        var dr4 = (from sales in ds.Tables[5].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        tmp = new DataTable();
                        if (dr4 != null && dr4.Count() > 0)
                            tmp = dr4.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            tabMrgCratIncrase.Merge(tmp);

                        var dr5 = (from sales in ds.Tables[4].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        tmp = new DataTable();
                        if (dr5 != null && dr5.Count() > 0)
                            tmp = dr5.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            tabIRSet.Merge(tmp);

                        var dr6 = (from sales in ds.Tables[1].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        tmp = new DataTable();
                        if (dr6 != null && dr6.Count() > 0)
                            tmp = dr6.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            tabIRGrp.Merge(tmp);

                        var dr7 = (from sales in ds.Tables[6].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        tmp = new DataTable();
                        if (dr7 != null && dr7.Count() > 0)
                            tmp = dr7.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            tabType.Merge(tmp);

                        // Unlike the others, the commodity table is looked up by name, and its
                        // rows go into the clone made at the start.
                        var dr8 = (from sales in ds.Tables["tablCommodityTotal"].AsEnumerable()
                                   where
                                     sales["docid"].ToString() == drHeader["clientcode"].ToString()
                                   select sales);
                        tmp = new DataTable();
                        if (dr8 != null && dr8.Count() > 0)
                            tmp = dr8.CopyToDataTable();
                        if (tmp != null && tmp.Rows.Count > 0)
                            dt1.Merge(tmp);
                    }
                    // Copy is used because a DataTable can belong to only one DataSet. The clones
                    // above are new tables owned by no set, so they can be added directly.
                    CurrentDataSource.Tables.Add(ds.Tables[8].Copy());
                    CurrentDataSource.Tables.Add(tablException);
                    CurrentDataSource.Tables.Add(tabMrgPayment);
                    CurrentDataSource.Tables.Add(dt1);
                    CurrentDataSource.Tables.Add(tabMrgReq);
                    CurrentDataSource.Tables.Add(tabMrgCratIncrase);
                    CurrentDataSource.Tables.Add(tabIRSet);
                    CurrentDataSource.Tables.Add(tabIRGrp);
                    CurrentDataSource.Tables.Add(tabType);

                    // These names are assigned by index, so they rely on the exact Add order
                    // above. For example, the rows gathered from Tables[3] into tabMrgReq sit at
                    // index 4 and become "tablePartJudicial".
                    CurrentDataSource.Tables[0].TableName = "tablClientTotal";
                    CurrentDataSource.Tables[1].TableName = "tablException";
                    CurrentDataSource.Tables[2].TableName = "tabMrgPayment";
                    CurrentDataSource.Tables[3].TableName = "tablCommodityTotal";
                    CurrentDataSource.Tables[4].TableName = "tablePartJudicial";
                    CurrentDataSource.Tables[5].TableName = "tabMrgCratIncrase";
                    CurrentDataSource.Tables[6].TableName = "tabIRSet";
                    CurrentDataSource.Tables[7].TableName = "tablIRGrp";
                    CurrentDataSource.Tables[8].TableName = "tabType";

                    // The client table's key column is renamed so that every relation below joins
                    // docid to docid.
                    CurrentDataSource.Tables["tablClientTotal"].Columns["clientcode"].ColumnName = "docid";

                    // Without the createConstraints argument, these first three relations also add
                    // a unique constraint on the client docid column and foreign keys on the child
                    // tables. Two client rows with the same code would make Add throw, while child
                    // rows always have a parent because they were selected by client code.
                    DataRelation relation = new DataRelation("tablClientTotal", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tablIRGrp"].Columns["docid"] });
                    CurrentDataSource.Relations.Add(relation);
                    DataRelation relation1 = new DataRelation("tablClientException", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tablException"].Columns["docid"] });
                    CurrentDataSource.Relations.Add(relation1);
                    DataRelation relation2 = new DataRelation("tablCommodityTotal", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tablCommodityTotal"].Columns["docid"] });
                    CurrentDataSource.Relations.Add(relation2);
                    // Passing false creates the relation without constraints, so no uniqueness or
                    // foreign-key rule is enforced for this and the following relations.
                    DataRelation relation3 = new DataRelation("tablClientIRSet", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tabIRSet"].Columns["docid"] }, false);
                    CurrentDataSource.Relations.Add(relation3);
                    DataRelation relation4 = new DataRelation("tablClientMrgPayment", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tabMrgPayment"].Columns["docid"] }, false);
                    CurrentDataSource.Relations.Add(relation4);
                    DataRelation relation5 = new DataRelation("tablClientType", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tabType"].Columns["docid"] }, false);
                    CurrentDataSource.Relations.Add(relation5);
                    // This relation reaches the table that holds the rows gathered into tabMrgReq,
                    // because that table was renamed "tablePartJudicial" above.
                    DataRelation relation6 = new DataRelation("tablClientMCI", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tablePartJudicial"].Columns["docid"] }, false);
                    CurrentDataSource.Relations.Add(relation6);
                    DataRelation relation7 = new DataRelation("tablClientMarginReq", new DataColumn[] { CurrentDataSource.Tables["tablClientTotal"].Columns["docid"] }, new DataColumn[] { CurrentDataSource.Tables["tabMrgCratIncrase"].Columns["docid"] }, false);
                    CurrentDataSource.Relations.Add(relation7);
                }
                lblfirmNo.Text = CurrentUser.CompanyName;
                // The two address lines are joined with a newline so the label shows them on
                // separate lines.
                lblheadAdd.Text = CurrentUser.CompanyAddress1 + "\n" + CurrentUser.CompanyAddress2;
                lblFY.Text = "F.Y. " + CurrentUser.FinancialYear;
                // The report and every subreport share the same DataSet. Each subreport's
                // DataMember is one of the table or relation names created above, so those names
                // must match exactly.
                this.DataSource = CurrentDataSource;
                this.XrSubreport1.DataMember = "tablClientTotal";
                this.XrSubreport1.DataSource = this.DataSource;
                this.xrSubreport3.DataMember = "tablClientException";
                this.xrSubreport3.DataSource = this.DataSource;
                this.xrSubreport4.DataMember = "tablCommodityTotal";
                this.xrSubreport4.DataSource = this.DataSource;
                this.xrSubreport2.DataMember = "tablClientIRSet";
                this.xrSubreport2.DataSource = this.DataSource;
                this.xrSubreport5.DataMember = "tablClientMrgPayment";
                this.xrSubreport5.DataSource = this.DataSource;
                this.xrSubreport6.DataMember = "tablClientType";
                this.xrSubreport6.DataSource = this.DataSource;
                this.xrSubreport7.DataMember = "tablClientMCI";
                this.xrSubreport7.DataSource = this.DataSource;
                this.xrSubreport8.DataMember = "tablClientMarginReq";
                this.xrSubreport8.DataSource = this.DataSource;

                // Each detail band sorts and groups its rows by docid in ascending order, so one
                // client's rows print together.
                this.tablIRGrp.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tabIRSet.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tablException.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tabMrgPayment.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tabType.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tabMrgCratIncrase.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tablePartJudicial.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                this.tablCommodityTotal.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			    new DevExpress.XtraReports.UI.GroupField("docid", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});

                // When this parameter is "1", the margin-requirement subreport starts on a new
                // page for each entry except the first.
                if (Convert.ToString(xrParameter2.Value) == "1")
                    xrSubreport8.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            }
            catch (Exception m)
            {
                // The path is the application base directory plus "Log\ErrorPrintDateLog.txt", and
                // only a separator and the exception message are written. Because the exception is
                // swallowed, printing goes on with whatever bindings were set before the failure.
                System.IO.File.AppendAllText(string.Format(@"{0}ErrorPrintDateLog.txt", string.Format(@"{0}Log\", AppDomain.CurrentDomain.BaseDirectory)), "\n ----------------------- " + m.Message);
            }
        }
    }
}
