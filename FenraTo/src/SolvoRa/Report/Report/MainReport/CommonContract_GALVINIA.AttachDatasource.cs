/*
 * Loads a report's XML data file into a DataSet and copies its values into report controls,
 * parameters and shared fields before printing. AttachDatasource reads the tables base, flower,
 * detail, tax and benificiary, switches controls by the trtype parameter, fills company header
 * values from the first flower row and builds up to two description lines from detail rows. It can
 * also deserialize finance balances and a client list from files in the download folder.
 * ReloadDatasource reruns the whole load with a file name taken from a report parameter. Any
 * exception stops the load and its message is written to a text file.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using Serialization;
using System.IO;
using System.Linq;
using Model.MainReport;
using Win = System.Windows.Forms;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : XtraReport
    {
        /// <summary>
        /// Sets fields shared with the rest of the partial class (companyInfoTable, firmNo,
        /// propertyAddress, lstInfo, cpFinanceBalances and others), so later code sees whatever
        /// this call read. A non-null ClientList replaces reading the client list from disk.
        /// </summary>
        public void AttachDatasource(string FilePath, List<Model.MainReport.CpmmonContractEntity> ClientList = null)
        {
            // One try covers every step: the first exception skips the rest and leaves fields
            // assigned so far in place.
            try
            {
                if (reportImages != null && reportImages.Count() > 0)
                {
                    c5dcb2e3141097026b7d8d46bd54e935b.Visible = true;
                }
                // Convert.ToInt64 throws on a non-numeric trtype, which goes to the catch; 1
                // selects one set of visible controls and any other value the alternative.
                if (Convert.ToInt64(Parameters["trtype"].Value) == 1)
                {
                    c0ffadf7cb516adc7d1badfa4206146ec.Visible = false;
                    c633768996f10963cadc37f31551f5d99.Visible = true;
                }
                else
                {
                    c402177aaf3b682f38e236835fa079889.Visible = false;
                    xrTermsAndConditions.Visible = false;
                    c2e03dbd76285545cc481426e4c8ffc30.Visible = false;
                    c9b9990379486f664417555c579d1e665.Visible = true;
                    c633768996f10963cadc37f31551f5d99.Visible = false;
                }
                cd36f9955d94a850df718f448e471bc37();
                DataSet ds = new DataSet();
                // A missing file leaves the DataSet without tables, so reading the base table
                // below throws and the catch logs it.
                if (File.Exists(FilePath))
                { 
                    ds.ReadXml(FilePath); 
                }
                // Column 5 of rows 36, 55 and 60 is read, so at least 61 rows are needed. When row
                // 55 matches the given bank name, a BeforePrint handler is added, and each call
                // with that value adds one more subscription.
                if (ds.Tables["benificiary"] != null && ds.Tables["benificiary"].Rows.Count > 60)
                {
                    ca66405c977e8bc481e9ff5863b0c8a8d = Convert.ToString(ds.Tables["benificiary"].Rows[36][5]);
                    c48433bd22168f51e905915a7bb755202 = Convert.ToString(ds.Tables["benificiary"].Rows[55][5]);
                    c806089392f6f7b4229cf3e1ca1170e05 = Convert.ToString(ds.Tables["benificiary"].Rows[60][5]);
                    if (c48433bd22168f51e905915a7bb755202 == "Камер банк" ) c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += c74e67a49d24d62d6cf693c0a5f60aba4;
                }
                // The path is the download folder plus a parameter value; File.Exists decides
                // whether balances load. If the deserialized object is not a List of
                // CpFinanceBalance, the "as" cast gives null.
                if (!string.IsNullOrWhiteSpace(BLL.bllBase.getDownloadPath("", false) + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString())&& File.Exists(BLL.bllBase.getDownloadPath("", false) + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString()))
                    cpFinanceBalances = (Serialization.Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString())) as List<Model.MainReport.CpFinanceBalance>);
                c8fbbc0ebd505a2af3a20d435ea8eabb1 = Convert.ToDouble(ds.Tables["base"].Rows[0]["closingBalance"]);

                c0645d60316ea7736aab7451be4dd2b5a = Convert.ToString(ds.Tables["base"].Rows[0]["sourceDetail"]);
                // When the flag parameter below is false, this value is replaced by the first
                // client's SettlementDate.
                cfdd32a9a731f223efff44ed7ac782fe9.Value = c7ddf0de92368c40cdf09c40c077aec11.Value;
                companyInfoTable = ds.Tables["flower"];
                // An existing non-blank firmNo is kept. This read runs before the row count check,
                // so an empty or missing flower table throws here.
                if (string.IsNullOrWhiteSpace(firmNo))
                    firmNo = ds.Tables["flower"].Rows[0]["billingWay"].ToString();

                if (companyInfoTable.Rows.Count > 0)
                {
                    cfef709b3fff7284d3dbb7ea3e812b08d.Value = companyInfoTable.Rows[0]["name"].ToString().Trim();
                    c8be319807f5d0e708173c79d9f6be457.Value = companyInfoTable.Rows[0]["Addr"].ToString();
                    c69b4a17f4aa1379414f911977df8a538.Value = companyInfoTable.Rows[0]["HEAD"].ToString();
                    cd910902cb7c9b5361d6420c8a7082dd6.Value = companyInfoTable.Rows[0]["Phone"].ToString();
                    c63da21d577da6f68b449cb6a71b46781.Value = companyInfoTable.Rows[0]["email"].ToString();
                    ComponyLogo = BLL.bllBase.Byte(companyInfoTable.Rows[0]["logo"]);
                    SignLogo = BLL.bllBase.Byte(companyInfoTable.Rows[0]["stamp"]);
                    c4a35be37bdd6d9da2bfda72d0f6efcde.Value = companyInfoTable.Rows[0]["name"].ToString();
                    c0ca94ad1c78628cc4914bacb9d6bc90a.Value = "Адрес: " + companyInfoTable.Rows[0]["Addr"].ToString();
                    ca9a5ee00c308f5ff8db92d4fa990ca35.Value = companyInfoTable.Rows[0]["title"].ToString();
                    // Unboxing to Int16 needs the column to hold a short; DBNull or another
                    // numeric type throws InvalidCastException.
                    c3cf9e1df5d48753d5e90892e6045ea70 = (Int16)companyInfoTable.Rows[0]["changeType"];
                    usePanAsPassword = (Int16)companyInfoTable.Rows[0]["currency"];
                    // A non-blank direction is stored with a trailing space; a blank one leaves
                    // the previous value.
                    if (!string.IsNullOrWhiteSpace(companyInfoTable.Rows[0]["direction"].ToString())) 
                        c8ade9df384f518c8b93dc42a8ce00c31 = companyInfoTable.Rows[0]["direction"].ToString()+" ";
                }
                // Runs even when flower has no rows, using whatever SignLogo already held.
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(SignLogo);
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;


                c1f873a68f610673aecfc630823be6e78 = ds.Tables["detail"];
                List<string> nameList = new List<string>();

                // A blank cliName hides a control; a null parameter value throws on ToString.
                String cliName = Parameters["cliName"].Value.ToString().Trim();
                if (string.IsNullOrWhiteSpace(cliName))
                    cef202221fefdeb3e49ebcca467b6b2ff.Visible = false;


                Dictionary<string, string> dColumn = new Dictionary<string, string>();
                DataTable dtTax = new DataTable();
                // The table starts empty so the check below works when tax is absent. Once any row
                // exists, four rows are read, so one to three rows throw on the missing index.
                if (ds.Tables.Contains("tax"))
                        dtTax = ds.Tables["tax"];
                if(dtTax!=null && dtTax.Rows.Count>0)
                {
                   gstHeader1 = Convert.ToString(dtTax.Rows[0]["code"])  ;
                   gstHeader2 = Convert.ToString(dtTax.Rows[1]["code"]) ;
                   gstHeader3 = Convert.ToString(dtTax.Rows[2]["code"]) ;
                   gstHeader4 = Convert.ToString(dtTax.Rows[3]["code"]);
                }
                if (c1f873a68f610673aecfc630823be6e78 != null && c1f873a68f610673aecfc630823be6e78.Rows.Count > 0)
                {
                    // Sum of taxAmount, taxBaseBalance and totalAmount from the first detail row,
                    // formatted N2: 10 + 1.5 + 100 gives "111.50", with separators from the
                    // current culture.
                    serviceTaxLabel = string.Format("{0:N2}", Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["taxAmount"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["taxBaseBalance"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["totalAmount"]));
                    if (firmNo == "Маалымат ыкма" || firmNo == "Информационный метод")
                    {
                        c2baac41e60e5501ca4e9dc5d640459dc.Text = "ККСФ ( ИИ3)";
                    }
                    if (firmNo == "Агент аркылуу")
                        serviceTaxLabel = string.Format("{0:N2}", Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["taxAmount"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["taxBaseBalance"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["totalAmount"]));

                    // Each detail row is visited. The first non-blank bankKey sets propertyAddress
                    // only if it is still blank. When trtype is not 1, the phone value is
                    // rewritten for every row, so the last row's clientID remains.
                    foreach (DataRow itm in c1f873a68f610673aecfc630823be6e78.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(propertyAddress))
                        {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("bankKey"), true)))
                                propertyAddress = BLL.bllBase.String(itm.Field<string>("bankKey"), true);
                        }
                        if (Convert.ToInt64(Parameters["trtype"].Value) != 1)
                            cda7b57c6d2f7fb66839c5acff31d7dcc.Value = "Тел: " + BLL.bllBase.String(itm.Field<string>("clientID"), true).ToString();
                        // For the given country in reportArgs together with that firmNo, only
                        // taxType and taxSubType of the first row are collected before the loop
                        // stops. Otherwise up to four values are collected from every row.
                        if(reportArgs != null && reportArgs.Length > 0 && reportArgs[0] == "УКРАИНА" && firmNo == "Маалымат ыкма")
                        {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("taxType"), true))) nameList.Add(BLL.bllBase.String(itm.Field<string>("taxType"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("taxSubType"), true))) nameList.Add(BLL.bllBase.String(itm.Field<string>("taxSubType"), true));
                            break;
                        }
                        else
                        {
                           
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("taxType"), true))) nameList.Add(BLL.bllBase.String(itm.Field<string>("taxType"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("taxSubType"), true))) nameList.Add(BLL.bllBase.String(itm.Field<string>("taxSubType"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("CameraKey1"), true))) nameList.Add(BLL.bllBase.String(itm.Field<string>("CameraKey1"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(itm.Field<string>("CameraKey2"), true))) nameList.Add(BLL.bllBase.String(itm.Field<string>("CameraKey2"), true));
                        }

                    }
                }

                // propertyAddress can be empty, or still hold a value from an earlier call.
                c03e985a9da56a368c1a5b0615dce223d.Text = "ТУУРА КЕЛГЕН АДРЕС: " + propertyAddress;
                // Distinct keeps first-seen order. Only four entries are shown, in upper case, two
                // per control joined by " ; ". For example, [a, b, a, c, d] becomes [a, b, c, d],
                // giving "A ; B" and "C ; D".
                nameList = nameList.Distinct().ToList();
                if (nameList != null && nameList.Count > 0)
                {
                    if (nameList.Count >= 1) c2baac41e60e5501ca4e9dc5d640459dc.Text = nameList[0].ToUpper();
                    if (nameList.Count >= 2) c2baac41e60e5501ca4e9dc5d640459dc.Text = c2baac41e60e5501ca4e9dc5d640459dc.Text + " ; " + nameList[1].ToUpper();
                    if (nameList.Count >= 3) cc41f67371326dd816978abc565f7d443.Text = nameList[2].ToUpper();
                    if (nameList.Count >= 4) cc41f67371326dd816978abc565f7d443.Text = cc41f67371326dd816978abc565f7d443.Text + " ; " + nameList[3].ToUpper();
                }
                else
                {
                    c2baac41e60e5501ca4e9dc5d640459dc.Text = "";
                    cc41f67371326dd816978abc565f7d443.Text = "";
                }


                // Unboxing throws if the parameter is not a Boolean. When it is false, the client
                // list comes from ClientList or from the file named by another parameter. A null
                // or empty list throws at index 0.
                if (!(Boolean)c1e85d6bfa52fcc59cf60d1105cc7ef89.Value)
                {
                    lstInfo = new List<Model.MainReport.CpmmonContractEntity>();
                    if (ClientList != null) lstInfo = ClientList;
                    else lstInfo = (Serialization.Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())) as List<Model.MainReport.CpmmonContractEntity>);
                    // "D" is the long date pattern of the current culture.
                    this.cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("D");
                    c9fc3cdaab6d4cd61285c667a552e9fe7();
                }
            }
            catch (Exception ex)
            {
                // Only the message is saved, in a file named by getFileName; the method then
                // returns normally, so callers see no exception.
                File.WriteAllText(string.Format(@"{0}{1}.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }

        }

        /// <summary>
        /// Passing null for ClientList makes the client-list branch read its list from disk.
        /// </summary>
        private void ReloadDatasource(object sender, System.EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("", false) + c91f75730363828451b72c15574e10220.Value.ToString(), null);
        }
    }
}
