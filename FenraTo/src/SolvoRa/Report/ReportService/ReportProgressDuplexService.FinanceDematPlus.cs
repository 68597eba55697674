/*
 * Builds one PDF statement for each row in the first table of the primary XML file, and reports a
 * status per client in batches. For each row, the shared filter narrows the primary data to that
 * client's rows, and the secondary data too when a secondary file was given. The narrowed tables
 * are linked by relations, the report parameters are filled, and the PDF is exported and then
 * uploaded if the file exists. Status entries build up in one list, which is sent through CallVack
 * whenever the running count reaches a multiple of 50, and once more after the loop. An exception
 * ends the loop and sends the pending entries plus one error entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// processedCount and hasSecondaryData are value parameters, so the caller never sees the
        /// method's changes to them. processedCount only decides where the 50-entry batches fall: a
        /// start of 48 sends the first batch after 2 rows.
        /// </summary>
        private void GenerateFinanceDematPlusReports(
            string primaryXmlPath,
            string secondaryXmlPath,
            Model.modUser user,
            Image logo,
            Model.FinanceFilterCriteria filterCriteria,
            Model.FinancialGridFilter gridFilter,
            double namingOption,
            double processedCount,
            bool hasSecondaryData,
            List<Model.MainReport.AdsReportImage> adsImages)
        {
            // The match methods on this filter read ClientId, so it is reset for each row before
            // any Where call. It starts empty, so an exception raised before the first row reports
            // an empty client id.
            ClientRowFilter filter = new ClientRowFilter();
            filter.ClientId = string.Empty;
            // The list is declared outside the try so the catch block can add the error entry to
            // whatever entries are still unsent.
            List<Model.ReportStatus> statuses = new List<Model.ReportStatus>();
            try
            {
                // Without a secondary path, ds1 has no tables, and the check further down uses
                // that to skip all secondary data.
                DataSet ds1 = new DataSet();
                if (!string.IsNullOrWhiteSpace(secondaryXmlPath))
                    ds1.ReadXml(secondaryXmlPath);
                DataSet ds2 = new DataSet();
                // The code reads the primary file by table index, so it expects at least five
                // tables: 0 drives the loop, 1 and 2 are filtered, and 3 and 4 are copied whole.
                ds2.ReadXml(primaryXmlPath);
                statuses = new List<Model.ReportStatus>();
                foreach (DataRow row in ds2.Tables[0].Rows)
                {
                    // Both sets are new for each row. set2 stays an empty DataSet when there is no
                    // secondary data, but it is still passed to the report.
                    DataSet set1 = new DataSet();
                    DataSet set2 = new DataSet();
                    // The formatted end date goes into the file name, and the same format is used
                    // for the period text further down.
                    string str1 = filterCriteria.EndDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767));
                    // The filter id is trimmed and upper-cased, while the file name uses the
                    // trimmed id with its original case.
                    filter.ClientId = row[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)].ToString().Trim().ToUpper();
                    // filterCriteria is shared across rows and changed in place. TermCode is
                    // overwritten for every row, but CPANGIR only changes when the row's value is
                    // non-blank, so a blank value keeps the previous row's CPANGIR.
                    filterCriteria.TermCode = row[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184761)].ToString().Trim();
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(row[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156697)])))
                        filterCriteria.CPANGIR = Convert.ToString(row[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156697)]).Trim();
                    string fileName = getFinDemPDFName(row[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)].ToString().Trim(), filterCriteria.NamingConvention, str1, namingOption);
                    // The output path is the application base directory combined with the
                    // generated file name.
                    string str2 = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254077), AppDomain.CurrentDomain.BaseDirectory, fileName);
                    string Location = string.Empty;
                    // When DownloadImageZip returns a non-blank location, that location becomes
                    // the export, upload and status path.
                    DownloadImageZip(str2, true, out Location);
                    if (!string.IsNullOrWhiteSpace(Location))
                        str2 = Location;
                    // The current row is sorted first and only one match is kept, which satisfies
                    // the key rule set below. If nothing matches, CopyToDataTable throws and the
                    // catch block takes over.
                    set1.Tables.Add(Enumerable.Where<DataRow>(ds2.Tables[0].AsEnumerable(), filter.MatchPrimaryTable0).OrderBy(r => r == row ? 0 : 1).Take(1).CopyToDataTable<DataRow>());
                    // CopyToDataTable throws on an empty sequence, so rows are copied only when
                    // the count predicate finds some. Otherwise an empty clone keeps the schema so
                    // index 1 still exists for the relation.
                    List<DataRow> list1 = Enumerable.Where<DataRow>(ds2.Tables[1].AsEnumerable(), filter.MatchPrimaryTable1Count).ToList<DataRow>();
                    if (list1.Count > 0)
                        set1.Tables.Add(Enumerable.Where<DataRow>(ds2.Tables[1].AsEnumerable(), filter.MatchPrimaryTable1).CopyToDataTable<DataRow>());
                    else
                        set1.Tables.Add(ds2.Tables[1].Clone());
                    // Same guard for table 2, so relation2 always has a child table to point at.
                    List<DataRow> list2 = Enumerable.Where<DataRow>(ds2.Tables[2].AsEnumerable(), filter.MatchPrimaryTable2Count).ToList<DataRow>();
                    if (list2.Count > 0)
                        set1.Tables.Add(Enumerable.Where<DataRow>(ds2.Tables[2].AsEnumerable(), filter.MatchPrimaryTable2).CopyToDataTable<DataRow>());
                    else
                        set1.Tables.Add(ds2.Tables[2].Clone());
                    // Copy is needed because a DataTable can belong to only one DataSet, and
                    // adding ds2's own table would throw. These two tables keep their original
                    // names.
                    set1.Tables.Add(ds2.Tables[3].Copy());
                    set1.Tables.Add(ds2.Tables[4].Copy());
                    set1.Tables[0].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942);
                    set1.Tables[1].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353373);
                    set1.Tables[2].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353565);
                    DataColumn[] dataColumnArray1 = new DataColumn[1];
                    dataColumnArray1[0] = set1.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)];
                    // The key column must be unique, so the first table keeps only one matching
                    // row, preferring the current row.
                    set1.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].PrimaryKey = dataColumnArray1;
                    // Relations create constraints by default, and rows are already present. So
                    // every child key value must also appear in the single parent row, or
                    // Relations.Add throws.
                    DataRelation relation1 = new DataRelation(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221112), set1.Tables[0].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)], set1.Tables[1].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150627)]);
                    set1.Relations.Add(relation1);
                    DataRelation relation2 = new DataRelation(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221143), set1.Tables[0].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)], set1.Tables[2].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)]);
                    set1.Relations.Add(relation2);
                    // Stays empty and is passed to a hidden report parameter.
                    string empty = string.Empty;
                    if (ds1.Tables.Count != 0)
                    {
                        // Same guarded-copy pattern as the primary set: matched rows when the
                        // count predicate finds any, otherwise an empty clone.
                        List<DataRow> list3 = Enumerable.Where<DataRow>(ds1.Tables[0].AsEnumerable(), filter.MatchSecondaryTable0Count).ToList<DataRow>();
                        if (list3.Count > 0)
                        {
                            set2.Tables.Add(Enumerable.Where<DataRow>(ds1.Tables[0].AsEnumerable(), filter.MatchSecondaryTable0).CopyToDataTable<DataRow>());
                        }
                        else
                            set2.Tables.Add(ds1.Tables[0].Clone());
                        List<DataRow> list4 = Enumerable.Where<DataRow>(ds1.Tables[1].AsEnumerable(), filter.MatchSecondaryTable1Count).ToList<DataRow>();
                        if (list4.Count > 0)
                        {
                            set2.Tables.Add(Enumerable.Where<DataRow>(ds1.Tables[1].AsEnumerable(), filter.MatchSecondaryTable1).CopyToDataTable<DataRow>());
                        }
                        else
                            set2.Tables.Add(ds1.Tables[1].Clone());
                        // The secondary file is expected to hold at least four tables by index.
                        // Tables 2 and 3 are copied whole for the same DataSet-ownership reason as
                        // above.
                        set2.Tables.Add(ds1.Tables[2].Copy());
                        set2.Tables.Add(ds1.Tables[3].Copy());
                        set2.Tables[0].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942);
                        set2.Tables[1].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378461);
                        set2.Tables[2].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353386);
                        set2.Tables[3].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353421);
                        // The check is by table name, but the rows are read from index 4, so the
                        // named table is expected at that position.
                        if (ds1.Tables.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369302)))
                        {
                            List<DataRow> list5 = Enumerable.Where<DataRow>(ds1.Tables[4].AsEnumerable(), filter.MatchSecondaryTable4Count).ToList<DataRow>();
                            if (list5.Count > 0)
                            {
                                set2.Tables.Add(Enumerable.Where<DataRow>(ds1.Tables[4].AsEnumerable(), filter.MatchSecondaryTable4).CopyToDataTable<DataRow>());
                            }
                            else
                                set2.Tables.Add(ds1.Tables[4].Clone());
                            set2.Tables[4].TableName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369302);
                        }
                        DataColumn[] dataColumnArray2 = new DataColumn[1];
                        dataColumnArray2[0] = set2.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)];
                        set2.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220942)].PrimaryKey = dataColumnArray2;
                        DataRelation relation3 = new DataRelation(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221112), set2.Tables[0].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)], set2.Tables[1].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153785)]);
                        set2.Relations.Add(relation3);
                        // Five tables exist only when the optional table was added above, so the
                        // second secondary relation is built only in that case.
                        if (set2.Tables.Count == 5)
                        {
                            DataRelation relation4 = new DataRelation(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(221143), set2.Tables[0].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184727)], set2.Tables[4].Columns[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378480)]);
                            set2.Relations.Add(relation4);
                        }
                        empty = string.Empty;
                        // Overwrites the incoming value for every row, so the report flag reflects
                        // only whether secondary tables were loaded.
                        hasSecondaryData = true;
                    }
                    else
                        hasSecondaryData = false;
                    // The path passed here is the same one used for export and upload below.
                    FenraTo.Web.Reports.RptFinancePlusDemat xtraRptFinDemmatPlus = new FenraTo.Web.Reports.RptFinancePlusDemat(set1, set2, str2, logo, user, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251257), adsImages);
                    // Parameters are looked up by name, so each name must exist on the report or
                    // the indexer fails and the catch block takes over.
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378503)].Value = filter.ClientId;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354767)].Value = user.CompanyName;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332764)].Value = user.FinancialYear;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354794)].Value = filterCriteria.StartDate;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354815)].Value = filterCriteria.EndDate;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354832)].Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(331157);
                    // The two company address lines are joined with a separator string into one
                    // parameter value.
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(332791)].Value = (user.CompanyAddress1 + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + user.CompanyAddress2);
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354851)].Value = filterCriteria.SebiNumber;
                    // The period text joins the start date, end date and trimmed financial year,
                    // with both dates in the same format as the file name.
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354880)].Value = (A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353592) + filterCriteria.StartDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767)) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(247751) + filterCriteria.EndDate.ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767)) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(353607) + user.FinancialYear.Trim());
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354901)].Value = user.CINNumber;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354984)].Value = filterCriteria.SplMsg;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378528)].Value = "";
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378528)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369251)].Value = true;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369251)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369270)].Value = true;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369270)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369323)].Value = hasSecondaryData;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369323)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Value = empty;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(369289)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354949)].Value = filterCriteria.FinConfirmation;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378551)].Value = true;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378551)].Visible = false;
                    // A null PAN becomes an empty string, so the parameter never gets null.
                    Parameter parameter1 = xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378574)];
                    object obj1;
                    if (user.PANNumber != null)
                    {
                        obj1 = user.PANNumber;
                    }
                    else
                        obj1 = "";
                    parameter1.Value = obj1;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378574)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378603)].Visible = false;
                    xtraRptFinDemmatPlus.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378603)].Value = filterCriteria.SendOutPutTo;
                    // Called only after every parameter is set, and before the export that writes
                    // the PDF to the output path.
                    xtraRptFinDemmatPlus.AttachDatasource();
                    xtraRptFinDemmatPlus.ExportPdf(str2, filterCriteria);
                    // The status starts as success and is switched to failure only when no file
                    // exists at the output path after export.
                    string str3 = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156675);
                    string str4 = "";
                    if (System.IO.File.Exists(str2))
                    {
                        // Only a file that was actually written is uploaded.
                        UploadFile(str2, "");
                    }
                    else
                    {
                        str3 = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378626);
                        str4 = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378637);
                    }
                    xtraRptFinDemmatPlus.Dispose();
                    // Counts rows handled in this call on top of the passed-in start value. The
                    // batch check below tests this total.
                    processedCount = processedCount + 1.0;
                    statuses.Add(new Model.ReportStatus()
                    {
                        ClientID = filter.ClientId,
                        OptionName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378674),
                        Status = str3,
                        FileName = fileName,
                        FileLocation = str2,
                        ErrorDescription = str4
                    });
                    // A batch is sent when the total is an exact multiple of 50, then the list is
                    // replaced, so no entry is sent twice.
                    if (processedCount % 50.0 == 0.0 && statuses != null && statuses.Count > 0)
                    {
                        CallVack(new ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(statuses)
                        });
                        statuses = new List<Model.ReportStatus>();
                    }
                }
                // Sends the entries left over from the last partial batch; if the total ended
                // exactly on a multiple of 50, the list is already empty.
                if (statuses != null && statuses.Count > 0)
                {
                    CallVack(new ReportStatusByre()
                    {
                        ClientDetails = Serialization.Server.Serialize(statuses)
                    });
                    statuses = new List<Model.ReportStatus>();
                }
            }
            catch (Exception ex)
            {
                // Uses the last client id set on the filter, so the error is attributed to the row
                // being processed when the exception occurred. Later rows are not processed.
                statuses.Add(new Model.ReportStatus()
                {
                    ClientID = filter.ClientId,
                    Status = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(378626),
                    FileName = "",
                    FileLocation = "",
                    ErrorDescription = ex.Message
                });
                // Unsent entries from earlier rows go out together with this error entry.
                CallVack(new ReportStatusByre()
                {
                    ClientDetails = Serialization.Server.Serialize(statuses)
                });
                statuses = new List<Model.ReportStatus>();
            }
        }
    }
}
