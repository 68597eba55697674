/*
 * Fills an MCX daily cash contract note from a DataSet just before the detail band prints. It
 * loads logos, and reads the data from an XML file in the download folder when no tables are
 * loaded yet. It then copies company, firm, exchange and settlement values into report controls
 * and fields, and gives three tables one shared key column name. It links those tables to a master
 * table through relations and binds the report and two detail reports to them. Last, it sets
 * grouping and filtering from report parameters, while Report_BeforePrint zeroes the running
 * numeric fields when printing starts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.IO;

/*
    Report Class for MCX DAILY CASH CONTRACT NOTE REPORT
*/

namespace FenraTo.Web.Reports
{
    public partial class MCXCashContract : SolvoRa.Report.ReportBase
    {
        #region Report_Events
        /// <summary>
        /// PRE-FORMATTING EVENT
        /// </summary>
        private void Detail_BeforePrint(object sender, System.EventArgs e)
        {
            // The catch below is empty, so any exception ends the setup at that step with no
            // message, leaving whatever was already assigned in place.
            try
            {
                // The URL comes from the current firm number; it is assigned only when not blank,
                // otherwise the control keeps its existing ImageUrl.
                string LogoURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CommonData.FirmNumber);
                if (!string.IsNullOrWhiteSpace(LogoURL))
                {
                    this.picClientLogo.ImageUrl = LogoURL;
                }

                // Transform DataSet Columns Name on H Level
                transformColumn();
                // The dataset is reloaded only when it holds no tables and the parameter is
                // non-empty; transformColumn has already run by this point.
                if (gcDsData.Tables.Count < 1 && p_Params.Value.ToString() != "")
                {
                    gcDsData = new DataSet();
                    // Path.GetFileName keeps only the file name of the parameter, so a value like
                    // "x/y/data.xml" reads "data.xml" from the download path.
                    gcDsData.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(p_Params.Value.ToString())));
                }
                // With no rows in this table the handler returns before any binding, grouping or
                // filtering is applied.
                if (!(gcDsData.Tables[StringTable.Get(379239)].Rows.Count > 0))
                {
                    return;
                }

                // Both logos start as null, so byteArrayToImage receives null when the company
                // table has no rows.
                byte[] bytClientLogo = null;
                byte[] bytCompanyLogo = null;
                DataTable dtCompany = gcDsData.Tables[StringTable.Get(252843)];
                if (dtCompany.Rows.Count > 0)
                {
                    DataRow drCompany = dtCompany.Rows[0];
                    bytClientLogo = BLL.bllBase.Byte(drCompany[StringTable.Get(253011)]);
                    bytCompanyLogo = BLL.bllBase.Byte(drCompany[StringTable.Get(253020)]);
                    p_CompanyName.Value = Convert.ToString(drCompany[StringTable.Get(252884)]);
                    ctxtCorporateOfficeTeleFaxNo.Text = Convert.ToString(drCompany[StringTable.Get(252903)]);
                    ctxtOfficeAddress.Text = Convert.ToString(drCompany[StringTable.Get(252936)]);

                    string strWebSite = drCompany[StringTable.Get(480847)].ToString();
                    // A prefix string is added only when the upper-cased website does not already
                    // contain the marker text; a separator and another company column follow the
                    // website.
                    ctxtCompanyWebSite.Text = (strWebSite.ToUpper().Contains(StringTable.Get(480862)) ? "" : StringTable.Get(480869))
                        + strWebSite
                        + StringTable.Get(541378)
                        + Convert.ToString(drCompany[StringTable.Get(150576)]);
                }
                // Runs whether or not a company row was found.
                picClientLogo.Image = byteArrayToImage(bytClientLogo);
                picCompanyLogo.Image = byteArrayToImage(bytCompanyLogo);

                // Both renames give these tables the same key column name used by the master and
                // first detail table; the relation lines below look the columns up by that shared
                // name, so the renames must come first.
                gcDsData.Tables[StringTable.Get(472498)].Columns[StringTable.Get(351421)].ColumnName = StringTable.Get(153785);
                gcDsData.Tables[StringTable.Get(362242)].Columns[StringTable.Get(150627)].ColumnName = StringTable.Get(153785);

                // Rows[0] needs at least one row; an empty table throws here and control drops to
                // the empty catch.
                DataRow drFirm = gcDsData.Tables[StringTable.Get(252755)].Rows[0];
                fltRate = Convert.ToDouble(drFirm[StringTable.Get(492131)].ToString().Trim());

                // Directors
                strDirector1 = drFirm[StringTable.Get(472527)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(472527)].ToString().Trim();
                strDirector2 = drFirm[StringTable.Get(472546)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(472546)].ToString().Trim();
                strDirector3 = drFirm[StringTable.Get(472565)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(472565)].ToString().Trim();
                strDirector4 = drFirm[StringTable.Get(472584)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(472584)].ToString().Trim();
                strDirector5 = drFirm[StringTable.Get(472603)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(472603)].ToString().Trim();
                ctxtDirector1.Text = strDirector1.Trim();
                ctxtDirector2.Text = strDirector2.Trim();
                ctxtDirector3.Text = strDirector3.Trim();
                ctxtDirector4.Text = strDirector4.Trim();
                ctxtDirector5.Text = strDirector5.Trim();

                // Authorised signatories
                strAuthorisedSignatory1 = drFirm[StringTable.Get(253559)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(253559)].ToString().Trim();
                strAuthorisedSignatory2 = drFirm[StringTable.Get(253578)] == null ? StringTable.Get(2154) : drFirm[StringTable.Get(253578)].ToString().Trim();
                ctxtAuthorisedSignatory1.Text = strAuthorisedSignatory1;
                ctxtAuthorisedSignatory2.Text = strAuthorisedSignatory2;

                strCompanyDetail1 = drFirm[StringTable.Get(156329)].ToString().Trim();
                strCompanyDetail2 = drFirm[StringTable.Get(156366)].ToString().Trim();
                strCompanyDetail3 = drFirm[StringTable.Get(156403)].ToString().Trim();
                // The displayed tax registration is a fixed prefix followed by the trimmed column
                // value.
                strSTaxRegn = StringTable.Get(481153) + drFirm[StringTable.Get(253500)].ToString().Trim();
                ctxtSTaxRegn.Text = strSTaxRegn;
                strCompanyDetail4 = drFirm[StringTable.Get(156316)].ToString().Trim();

                DataRow drExchange = gcDsData.Tables[StringTable.Get(252795)].Rows[0];
                strCompanyPAN = drExchange[StringTable.Get(462424)].ToString().Trim();
                strCompanyCode = drExchange[StringTable.Get(481132)].ToString().Trim();
                // The PAN label is a prefix string followed by the trimmed PAN value.
                ctxtCompanyPANNo.Text = StringTable.Get(541401) + strCompanyPAN;
                strPlaceInstalled = drExchange[StringTable.Get(242818)].ToString().Trim();
                ctxtPlaceInstalled.Text = strPlaceInstalled;

                // Settlement
                gcDsData.Tables[StringTable.Get(480998)].TableName = StringTable.Get(481021);
                // The new double column starts with DBNull in every existing row.
                gcDsData.Tables[StringTable.Get(379239)].Columns.Add(StringTable.Get(499944), typeof(double));
                // The settlement table is read by its new name, so this must follow the rename
                // above.
                DataRow drSettlement = gcDsData.Tables[StringTable.Get(481021)].Rows[0];
                strSettlementNo = drSettlement[StringTable.Get(180352)].ToString().Trim();
                // Convert.ToDateTime throws on DBNull or unparseable text, which would skip all
                // later setup.
                dtSettlementDate = Convert.ToDateTime(drSettlement[StringTable.Get(353050)]);
                ctxtSettlementNo.Text = strSettlementNo;
                dtxtSettlementDate.Text = dtSettlementDate.ToString(StringTable.Get(149767));

                // Text comes from report parameters, so those parameters must exist with non-null
                // values or ToString throws.
                ctxtForCompanyName.Text = StringTable.Get(179099) + base.Parameters[StringTable.Get(2961)].Value.ToString().Trim();
                ctxtSpecialMessage.Text = base.Parameters[StringTable.Get(354984)].Value.ToString().Trim();

                // Relations between master and detail tables
                DataColumn dcMaster = gcDsData.Tables[StringTable.Get(379214)].Columns[StringTable.Get(153785)];
                // Adding these relations to the DataSet creates constraints by default: master key
                // values must be unique, and each child key must match a master row, or Add
                // throws.
                DataRelation relDetail1 = new DataRelation(StringTable.Get(221112), dcMaster, gcDsData.Tables[StringTable.Get(379239)].Columns[StringTable.Get(153785)]);
                DataRelation relDetail2 = new DataRelation(StringTable.Get(221143), dcMaster, gcDsData.Tables[StringTable.Get(472498)].Columns[StringTable.Get(153785)]);
                DataRelation relDetail3 = new DataRelation(StringTable.Get(221176), dcMaster, gcDsData.Tables[StringTable.Get(362242)].Columns[StringTable.Get(153785)]);
                gcDsData.Relations.Add(relDetail1);
                gcDsData.Relations.Add(relDetail2);
                gcDsData.Relations.Add(relDetail3);

                // For one specific firm number the directors heading and all five director fields
                // are hidden.
                if (CommonData.FirmNumber == StringTable.Get(12402))
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                }

                // The report and both detail reports share one data source; each detail report
                // walks the child rows of a named relation.
                base.DataSource = gcDsData;
                DetailReport.DataMember = StringTable.Get(221112);
                DetailReport.DataSource = base.DataSource;
                DetailReport1.DataMember = StringTable.Get(221176);
                DetailReport1.DataSource = base.DataSource;

                // Grouping
                string strGroupBy = base.Parameters[StringTable.Get(472824)].Value.ToString().Trim();
                if (strGroupBy == StringTable.Get(187677))
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(153785), XRColumnSortOrder.Ascending) });
                }
                else if (strGroupBy == StringTable.Get(194062))
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(160549), XRColumnSortOrder.Ascending) });
                }
                else if (strGroupBy == StringTable.Get(269303))
                {
                    // Two-level grouping: rows are grouped by the first field, then by the shared
                    // key column within it.
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(177019), XRColumnSortOrder.Ascending), new GroupField(StringTable.Get(153785), XRColumnSortOrder.Ascending) });
                }
                else if (strGroupBy == StringTable.Get(317539))
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(177019), XRColumnSortOrder.Ascending), new GroupField(StringTable.Get(160549), XRColumnSortOrder.Ascending) });
                }
                else if (strGroupBy == StringTable.Get(271657))
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(176996), XRColumnSortOrder.Ascending), new GroupField(StringTable.Get(153785), XRColumnSortOrder.Ascending) });
                }
                else if (strGroupBy == StringTable.Get(463853))
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(176996), XRColumnSortOrder.Ascending), new GroupField(StringTable.Get(160549), XRColumnSortOrder.Ascending) });
                }
                else if (strGroupBy == StringTable.Get(322830))
                {
                    GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField(StringTable.Get(156836), XRColumnSortOrder.Ascending) });
                }

                // Filter
                string strFilter = base.Parameters[StringTable.Get(368439)].Value.ToString();
                // The emptiness test uses the trimmed value, but the untrimmed text is placed
                // between the prefix and suffix strings.
                if (!string.IsNullOrEmpty(strFilter.Trim()))
                {
                    this.FilterString = StringTable.Get(472853) + strFilter + StringTable.Get(179251);
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// OPENING EVENT
        /// </summary>
        private void Report_BeforePrint(object sender, CancelEventArgs e)
        {
            // Running totals are zeroed at the start of each print, so values from an earlier
            // print are not carried into this one.
            fltQuantity = 0.0;
            fltGrossAmount = 0.0;
            fltBokAmt = 0.0;
            fltServices_Non_Taxable = 0.0;
            fltServices_Taxable = 0.0;
            fltBokFee = 0.0;
            fltFilter = 0;
        }

        #endregion

    }
}
