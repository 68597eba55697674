/*
 * Loads contract data from an XML file and copies its values into report parameters, labels,
 * images and fields of this partial report before printing. AttachDatasource sets control
 * visibility from report parameters, reads the XML into a DataSet, and takes company details from
 * the PaperSignDoc table. It then builds a quantity label and a list of client names from the
 * Page_0 table, and can load a serialized contract list from the download folder.
 * OnDataSourceDemanded is the entry point that builds the file path and calls it, and two helpers
 * run at fixed points in that sequence.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using Model.MainReport;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fills the report from the contract data file at FilePath. When ClientList is null and
        /// the contract-list branch runs, the list is read from the download path instead. Any
        /// exception in the body is caught and written to an error log in the download folder, so a
        /// failing step leaves the report partly filled.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            // One try block wraps everything, so the first exception skips every later step;
            // nothing is rethrown and the caller sees a normal return.
            try
            {
                // Set before any value below is formatted, so number and date text follows the
                // thread's format settings.
                FormatInfo.AlwaysUseThreadFormat = true;

                // The control is shown only when reportImages holds at least one item; otherwise
                // its visibility stays as designed.
                if (reportImages != null && reportImages.ToList().Count() > 0)
                    c5dcb2e3141097026b7d8d46bd54e935b.Visible = true;

                // Compares the parameter's string form with a fixed literal; a null value converts
                // to an empty string and leaves the control unchanged.
                if (Convert.ToString(base.Parameters["IsPerpetualInheritanceAcquisition"].Value) == "ბ")
                {
                    cfdd77b789fefdf05da7a5f72ebfdf4a4.Visible = true;
                }

                // A value that Convert.ToInt64 cannot convert throws into the catch; 1 shows one
                // control, and any other number shows the alternative and explicitly hides the
                // first.
                if (Convert.ToInt64(base.Parameters["IsStorageAcquisition"].Value) == 1)
                {
                    c633768996f10963cadc37f31551f5d99.Visible = true;
                }
                else
                {
                    c9b9990379486f664417555c579d1e665.Visible = true;
                    c633768996f10963cadc37f31551f5d99.Visible = false;
                }

                // Runs before the XML is read, so it cannot use any data from this file.
                cd36f9955d94a850df718f448e471bc37();

                // If the file is missing the DataSet stays empty, and the FinanceBalance and
                // PhoneNumbers lookups further down find no table and throw into the catch.
                DataSet ds = new DataSet();
                if (File.Exists(FilePath))
                {
                    var read_mode = ds.ReadXml(FilePath);
                }

                // The guard allows 55 rows, so rows 55 and 60 are read only when the table has them.
                if (ds.Tables["Page_0"] != null && ds.Tables["Page_0"].Rows.Count >= 55)
                {
                    // Column 5 of fixed rows of Page_0 supplies these values; row 36 is always in
                    // range once 55 rows exist.
                    ca66405c977e8bc481e9ff5863b0c8a8d = Convert.ToString(ds.Tables["Page_0"].Rows[36][5]);
                    if (ds.Tables["Page_0"].Rows.Count > 55)
                        c48433bd22168f51e905915a7bb755202 = Convert.ToString(ds.Tables["Page_0"].Rows[55][5]);
                    if (ds.Tables["Page_0"].Rows.Count > 60)
                        c806089392f6f7b4229cf3e1ca1170e05 = Convert.ToString(ds.Tables["Page_0"].Rows[60][5]);

                    // Attached only when the row-55 value equals a fixed literal; each call that
                    // meets this adds another subscription to the same event.
                    if (c48433bd22168f51e905915a7bb755202 == "მხოლოდ")
                        c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new BeforePrintEventHandler(c74e67a49d24d62d6cf693c0a5f60aba4);
                }

                // The list is loaded only when the download path plus the parameter's file name
                // names an existing file; a payload of any other type becomes null through the as
                // cast.
                if (!string.IsNullOrWhiteSpace(bllBase.getDownloadPath("", false) + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString()) && File.Exists(bllBase.getDownloadPath("", false) + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString()))
                    cpFinanceBalances = Serialization.Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("", false) + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString())) as List<CpFinanceBalance>;

                c8fbbc0ebd505a2af3a20d435ea8eabb1 = Convert.ToDouble(ds.Tables["FinanceBalance"].Rows[0]["Balance_Buy"]);
                c0645d60316ea7736aab7451be4dd2b5a =  Convert.ToString(ds.Tables["PhoneNumbers"].Rows[0]["mobile"]);

                // In the contract-list branch this parameter is later overwritten with the first
                // contract's settlement date.
                cfdd32a9a731f223efff44ed7ac782fe9.Value = c7ddf0de92368c40cdf09c40c077aec11.Value;
                companyInfoTable = ds.Tables["PaperSignDoc"];

                // firmNo keeps any value it already has and is filled from the delivery type table
                // only when blank; it later picks the label format and the client-name rule.
                if (string.IsNullOrWhiteSpace(firmNo))
                    firmNo = ds.Tables["_DeliveryType"].Rows[0]["DeliveryType"].ToString();

                // Called after companyInfoTable is assigned and before its rows are read here.
                c531547eb3734868907eb906a0008f29d();
                // Only row 0 is used; with no rows these parameters and the logo fields keep their
                // previous values.
                if (companyInfoTable.Rows.Count > 0)
                {
                    cfef709b3fff7284d3dbb7ea3e812b08d.Value = companyInfoTable.Rows[0]["StaticFile"].ToString().Trim();
                    c8be319807f5d0e708173c79d9f6be457.Value = companyInfoTable.Rows[0]["Source_Balance_Reconciliation"].ToString();
                    c69b4a17f4aa1379414f911977df8a538.Value = companyInfoTable.Rows[0]["Source_Probation"].ToString();
                    cd910902cb7c9b5361d6420c8a7082dd6.Value = companyInfoTable.Rows[0]["Source_Asset_Transfer"].ToString();
                    c63da21d577da6f68b449cb6a71b46781.Value = companyInfoTable.Rows[0]["Number_Asset_Transfer"].ToString();
                    ComponyLogo = bllBase.Byte(companyInfoTable.Rows[0]["OrganizationLogo"]);
                    SignLogo = bllBase.Byte(companyInfoTable.Rows[0]["SignatureLogo"]);
                    c4a35be37bdd6d9da2bfda72d0f6efcde.Value = companyInfoTable.Rows[0]["signatory"].ToString();
                    c0ca94ad1c78628cc4914bacb9d6bc90a.Value = "დაეკისროს " + companyInfoTable.Rows[0]["PaymentImpossibility"].ToString();
                    ca9a5ee00c308f5ff8db92d4fa990ca35.Value = companyInfoTable.Rows[0]["UnreadableColumn"].ToString();
                    // The direct casts need the columns to hold Int16 values; any other stored
                    // type, or DBNull, throws InvalidCastException.
                    c3cf9e1df5d48753d5e90892e6045ea70 = (short)companyInfoTable.Rows[0]["F1Quantity"];
                    usePanAsPassword = (short)companyInfoTable.Rows[0]["F2Quantity"];

                    // The percent sign is added only to a non-blank value, so 5 becomes 5%; a
                    // blank value leaves the field unchanged.
                    if (!string.IsNullOrWhiteSpace(companyInfoTable.Rows[0]["DelayFex"].ToString()))
                        c8ade9df384f518c8b93dc42a8ce00c31 = companyInfoTable.Rows[0]["DelayFex"].ToString() + "%";
                }


                // Runs even when PaperSignDoc had no rows, using whatever byte arrays the logo
                // fields already hold.
                xrCompanyLogo.Image = byteArrayToImage(ComponyLogo);
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(SignLogo);
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                // Null when the file had no Page_0 table; the checks further down test for that.
                c1f873a68f610673aecfc630823be6e78 = ds.Tables["Page_0"];

                List<string> ClientNameList = new List<string>();

                string Source = (base.Parameters["Scource"].Value).ToString().Trim();

                Dictionary<string, string> storageTypesDictionary = new Dictionary<string, string>();

                DataTable StorageTypesList = new DataTable();


                // When the table is absent the new empty DataTable stays, so no headers are set.
                if (ds.Tables.Contains("StorageTypesList"))
                    StorageTypesList = ds.Tables["StorageTypesList"];


                // Rows 1 to 3 are read only when the table has them.
                if (StorageTypesList != null && StorageTypesList.Rows.Count > 0)
                {

                    // A two-row table sets only headers 1 and 2; headers 3 and 4 keep their
                    // earlier values.
                    gstHeader1 = Convert.ToString(StorageTypesList.Rows[0]["Source_Property_Label"]);
                    if (StorageTypesList.Rows.Count > 1) gstHeader2 = Convert.ToString(StorageTypesList.Rows[1]["Source_Property_Label"]);
                    if (StorageTypesList.Rows.Count > 2) gstHeader3 = Convert.ToString(StorageTypesList.Rows[2]["Source_Property_Label"]);
                    if (StorageTypesList.Rows.Count > 3) gstHeader4 = Convert.ToString(StorageTypesList.Rows[3]["Source_Property_Label"]);

                }


                if (c1f873a68f610673aecfc630823be6e78 != null && c1f873a68f610673aecfc630823be6e78.Rows.Count > 0)
                {
                    // The label is the sum of three quantity columns of row 0: 2 rooms, 1
                    // compartment and 3 warehouses give 6. When firmNo matches a fixed literal the
                    // same sum gets a fixed prefix and a trailing space.
                    serviceTaxLabel = string.Format("{0}", Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["Room_Quantity"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["Compartment_Quantity"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["Warehouse_Quantity"]));
                    if (firmNo == "სრული მეწილეობის პასუხისმგებლობის საზოგადოება")
                        serviceTaxLabel = string.Format("სსიპ - სუსხარტის {0} ", (Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["Room_Quantity"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["Compartment_Quantity"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["Warehouse_Quantity"])));

                    // The first non-blank address found is kept; later rows never replace it.
                    foreach (DataRow row in c1f873a68f610673aecfc630823be6e78.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(propertyAddress))
                            if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("Property_Address"), true)))
                                propertyAddress = bllBase.String(row.Field<string>("Property_Address"), true);

                        // Overwritten on every row, so the last row's value wins; the parameter is
                        // set only when the storage flag is not 1.
                        if (!(Convert.ToInt64(base.Parameters["IsStorageAcquisition"].Value) == 1))
                            cda7b57c6d2f7fb66839c5acff31d7dcc.Value = "არაუმეტეს 2 წლისა (" + bllBase.String(row.Field<string>("Source_to_Chief"), true).ToString();

                        // This condition does not change between rows, so when both literals
                        // match, only the first row's two primary names are taken and the break
                        // ends the loop.
                        if (reportArgs != null && reportArgs.Length != 0 && reportArgs[0] == "დამფუძნე" && firmNo == "დავალიანება")
                        {
                            foreach (string item_2 in new List<string>() { "Buy_Person_Name", "Sale_Person_Name" })
                            {
                                if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>(item_2), true)))
                                    ClientNameList.Add(bllBase.String(row.Field<string>(item_2), true));
                            }
                            break;
                        }

                        // Otherwise up to four non-blank names per row are collected; duplicates
                        // are removed after the loop.
                        foreach (string item_3 in new List<string>() { "Buy_Person_Name", "Sale_Person_Name", "Buy_Person_Name2", "Sale_Person_Name2" })
                        {
                            if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>(item_3), true)))
                                ClientNameList.Add(bllBase.String(row.Field<string>(item_3), true));
                        }

                    }
                }


                // An empty address still gives the fixed prefix followed by a space.
                c03e985a9da56a368c1a5b0615dce223d.Text = "თბილისი " + propertyAddress;



                // Distinct keeps first-seen order, which decides which name lands on which label.
                ClientNameList = ClientNameList.Distinct().ToList();

                if (ClientNameList != null && ClientNameList.Count > 0)
                {
                    // Names 1 and 2 join on one label and names 3 and 4 on the other, upper-cased;
                    // a fifth name is not shown. For example A, B, C gives "A B" and "C".
                    if (ClientNameList.Count >= 1)
                        xrClientName.Text = ClientNameList[0].ToUpper();

                    if (ClientNameList.Count >= 2)
                        xrClientName.Text = xrClientName.Text + " " + ClientNameList[1].ToUpper();

                    if (ClientNameList.Count >= 3)
                        c028f25f00722827d09d1beb2758d3310.Text = ClientNameList[2].ToUpper();

                    if (ClientNameList.Count >= 4)
                        c028f25f00722827d09d1beb2758d3310.Text = c028f25f00722827d09d1beb2758d3310.Text + " " + ClientNameList[3].ToUpper();
                }
                else
                {
                    // With no names both labels are cleared rather than left with their designer
                    // text.
                    xrClientName.Text = "";
                    c028f25f00722827d09d1beb2758d3310.Text = "";
                }

                // The cast needs the parameter to hold a bool; the contract list is loaded only
                // when it is false.
                if (!(bool)c1e85d6bfa52fcc59cf60d1105cc7ef89.Value)
                {
                    #region ContractList

                    lstInfo = new List<CpmmonContractEntity>();

                    // A passed ClientList takes precedence over the file; a file payload of
                    // another type becomes null, and the index below then throws.
                    if (ClientList != null)
                        lstInfo = ClientList;
                    else
                        lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())) as List<CpmmonContractEntity>;

                    // Only the first contract's SettlementDate is used, as day, full month name
                    // and year; an empty list throws here.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd MMMM yyyy");

                    // Called last, after lstInfo is filled.
                    c9fc3cdaab6d4cd61285c667a552e9fe7();
                    #endregion
                }
            }


            catch (Exception ex)
            {
                // Each failure overwrites the previous log with the message and stack trace; if
                // writing the log fails, that exception leaves this method.
                File.WriteAllText(string.Format("{0}{1}errolog.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private void OnDataSourceDemanded(object sender, EventArgs e)
        {
            // Passes no ClientList, so when the contract-list branch runs, the list is read from
            // the download folder.
            AttachDatasource(bllBase.getDownloadPath("", false) + c91f75730363828451b72c15574e10220.Value.ToString());
        }
    }
}
