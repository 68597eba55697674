/*
 * Fills a contract report before it renders, using an XML dataset file, the report parameters and
 * optional extra files named in reportArgs. It sets label texts and visibility from parameters,
 * copies header values from the first row of one table into parameters, binds another table to the
 * exchange subreport, and builds two text blocks of terms from that table's rows. AttachDatasource
 * does all of this. The DataSourceDemanded handler calls it with a path resolved by
 * GetDownloadFile, which refuses names that resolve outside the download folder. Both methods
 * catch any exception and append its message to a log file under the application base directory,
 * so a failure leaves the report only partly filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using DevExpress.XtraReports.Parameters;
using System.Data;
using System.IO;
using DevExpress.XtraReports;
using Serialization;
using System.Linq;
using Model.MainReport;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// ClientList is optional. When it is null and the flag parameter checked near the end is
        /// false, the client list is read from a serialized file named by another parameter.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList =null)
        {
            try
            {
                c74d1b2d77ca57f698d18a3557de8edae.Size = new Size(150, 150);

                // Converts the same parameter to Int64 three times. Values 1, 2 and 5 give the
                // three labels one shared text and any other value gives another. A value that is
                // not numeric throws here, so nothing below runs.
                if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252592)].Value) == 1 || Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252592)].Value) == 2 || Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252592)].Value) == 5)
                {
                    c8d58e408bc78d5114ff77fecae9264ed.Text = cac241ac2384a6918c3c31742a1168274.Text = c8fb1d4a177fed2e79061026da2213485.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252619);
                }
                else
                {
                    c8d58e408bc78d5114ff77fecae9264ed.Text = cac241ac2384a6918c3c31742a1168274.Text = c8fb1d4a177fed2e79061026da2213485.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271499);
                }
                // This parameter is also tested at the check for 0 below. A value of 1 shows one
                // group of controls, while any other value hides it. Only 0 also hides the branch
                // title, so a value of 2 hides the group but keeps the branch title.
                if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1)
                {
                    c53fc7c9e6e6e073807bf294b12aff9ae.Visible = true;

                    c06403f7d10f001bc186c982dcbe802a4.Visible = false;
                    ce775f08bb39cc4bafd73e8533ef81c9d.Visible = c0cee9e8e48ac04c38054813a1838e2c0.Visible = c35c4bfca03d82e3148ec7f25d78025f1.Visible = true;
                    ca60811d28a03502bfe33003c75e1b203.Text = cd673b987edcf0eded803cfde401b2800.Text = cbce1fedb762b50d7296109233e6f9ade.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271544);
                }
                else
                {
                    c06403f7d10f001bc186c982dcbe802a4.Visible = true;
                    c53fc7c9e6e6e073807bf294b12aff9ae.Visible = false;
                    ce775f08bb39cc4bafd73e8533ef81c9d.Visible = c0cee9e8e48ac04c38054813a1838e2c0.Visible = c35c4bfca03d82e3148ec7f25d78025f1.Visible = false;
                }

                if (Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 0)
                {
                    xrBranchTitle.Visible = false;
                    c23376f17b3028156f99b7f7716de831f.Visible = false;
                }
                // Called after the visibility settings and before any data is loaded.
                cd36f9955d94a850df718f448e471bc37();

                System.Data.DataSet ds = new System.Data.DataSet();
                // When the file is missing the DataSet stays empty. The named-table lookup below
                // then returns null, reading Rows throws, and the catch skips the rest of the
                // method.
                if (File.Exists(FilePath))
                {
                    ds.ReadXml(FilePath);
                }              

                // Default value copied from another parameter. It is overwritten with the
                // settlement date when the client list is loaded at the end.
                cfdd32a9a731f223efff44ed7ac782fe9.Value = c7ddf0de92368c40cdf09c40c077aec11.Value;
                DataRowCollection dt = ds.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252843)].Rows;
                // Only the first row is read. With no rows, these parameters keep their previous
                // values and SignLogo keeps whatever it held before, which is still passed to
                // byteArrayToImage below.
                if (dt.Count > 0)
                {
                    cfef709b3fff7284d3dbb7ea3e812b08d.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252884)].ToString();

                    c8be319807f5d0e708173c79d9f6be457.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252903)].ToString();

                    c69b4a17f4aa1379414f911977df8a538.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252936)].ToString();

                    cd910902cb7c9b5361d6420c8a7082dd6.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252969)].ToString();

                    cac057a53251b1e984776c09d3bbad6bd.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(212561)].ToString();

                    c63da21d577da6f68b449cb6a71b46781.Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271623) + dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271640)].ToString();
                    SignLogo = BLL.bllBase.Byte(dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253020)]);
                
                    c4a35be37bdd6d9da2bfda72d0f6efcde.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(250215)].ToString();

                    c0ca94ad1c78628cc4914bacb9d6bc90a.Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888) + dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253037)].ToString();

                    ca9a5ee00c308f5ff8db92d4fa990ca35.Value = dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253044)].ToString();

                    // Direct casts to Int16 succeed only when the column holds a boxed short. Any
                    // other type, or DBNull, throws InvalidCastException into the catch.
                    c3cf9e1df5d48753d5e90892e6045ea70 = (Int16)dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253051)];

                    usePanAsPassword = (Int16)dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253078)];
                    // The field is overwritten only when the column is not blank, and the value is
                    // trimmed. Otherwise it keeps its earlier value.
                    if (!string.IsNullOrWhiteSpace(dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253113)].ToString())) c8ade9df384f518c8b93dc42a8ce00c31 = System.Convert.ToString(dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253113)]).Trim();

                
                    // The same format string and column value fill three labels.
                    c113da7e12eb7132e4bf86f6ce9ccd24e.Text =  string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268764), dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150576)]);
                    cc14486ac6cd390815e0f21c23899ddf1.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268764), dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150576)]);
                    ca21fc2e7ea2d7bab2cae813a1460a67a.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268764), dt[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150576)]);

                }
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(SignLogo);
                // A non-blank reportArgs[1] replaces this label's text.
                if (reportArgs != null && reportArgs.Length > 1 && !string.IsNullOrWhiteSpace(reportArgs[1]))
                    cc348ffdabd77dc9ceeae6b5d6c78a47c.Text = reportArgs[1];

                // reportArgs[2] is read as a file path and its bytes are deserialized. The `as`
                // cast yields null when the content is not a List<CpOpenPosition>.
                if (reportArgs != null && reportArgs.Length > 2 && !string.IsNullOrWhiteSpace(reportArgs[2]))
                {
                    c45c5f391cd5043cc125c4ddbae99c7f0 = new List<CpOpenPosition>();
                    c45c5f391cd5043cc125c4ddbae99c7f0 = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(reportArgs[2])) as List<CpOpenPosition>;
                }

                // May be null if the dataset has no table of that name. The subreport binding and
                // the null check below allow for that.
                c1f873a68f610673aecfc630823be6e78 = ds.Tables[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253280)];
           
                List<string> lstTerms = new List<string>();   

                // Calls ToString on the parameter value directly. The label is hidden when the
                // trimmed text is empty or whitespace.
                string facilityRemark = Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253293)].Value.ToString().Trim();

                if (string.IsNullOrWhiteSpace(facilityRemark))
                    cef202221fefdeb3e49ebcca467b6b2ff.Visible = false;

                // A new subreport instance is created on every call and bound to the table stored
                // above.
                xrContractExchangeSubreport.ReportSource = new ContractExchangeHelper();
                xrContractExchangeSubreport.ReportSource.DataSource = c1f873a68f610673aecfc630823be6e78;

                if (c1f873a68f610673aecfc630823be6e78 != null && c1f873a68f610673aecfc630823be6e78.Rows.Count > 0)
                {
                    // The label comes from the first row. It is replaced with another format when
                    // firmNo equals the compared constant.
                    serviceTaxLabel = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268924), c1f873a68f610673aecfc630823be6e78.Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253373)]);

                    if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13298)) serviceTaxLabel = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253448), c1f873a68f610673aecfc630823be6e78.Rows[0][A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253373)]);
                    // For each row, two values of one column are rewritten in place. The parameter
                    // is reset on each pass, so the last row processed decides its value. Term
                    // columns are also collected into lstTerms.
                    foreach (DataRow item in c1f873a68f610673aecfc630823be6e78.Rows)
                    {
                        if(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268965))).ToString().Trim()==A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268990))
                        {
                            item[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268965)] = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268995);
                        }

                        if (BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268965))).ToString().Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(269004))
                        {
                            item[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268965)] = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(269009);
                        }
                        
                        cda7b57c6d2f7fb66839c5acff31d7dcc.Value = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253463) + BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253500))).ToString();
                       

                        // When reportArgs[0] equals this constant, only two term columns of the
                        // first row are taken and the loop stops. That row has still been
                        // rewritten and has still set the parameter.
                        if (reportArgs != null && reportArgs.Length != 0 && reportArgs[0] == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                        {
                            if(!string.IsNullOrWhiteSpace( BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253559)))))
                                lstTerms.Add(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253559))));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253578)))))
                                lstTerms.Add(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253578))));
                            break;
                        }


                        
                        // Otherwise up to four term columns per row are added, skipping blank
                        // ones. Duplicates across rows are removed after the loop.
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253559)))))
                            lstTerms.Add(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253559))));
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253578)))))
                            lstTerms.Add(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253578))));
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253597)))))
                            lstTerms.Add(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253597))));
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253616)))))
                            lstTerms.Add(BLL.bllBase.String(item.Field<string>(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253616))));
                    }
                }

                lstTerms = lstTerms.Distinct().ToList();

                string temp = string.Empty;

                if (lstTerms != null && lstTerms.Count > 0)
                {
                    // Terms are joined with commas after a substring is removed from each.
                    // Example: terms "a" and "b,c" give "a,b,c". Splitting at the commas then
                    // gives three entries, so a comma inside a term makes more entries.
                    for (int i = 0; i <= lstTerms.Count - 1; i++)
                    { temp += (i > 0 ? "," : "") + Convert.ToString(lstTerms[i]).Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256262), ""); }
                }

                // An empty list gives temp "", and Split returns one empty string. In that case
                // the top text ends up empty.
                string[] stringterms = temp.Split(new char[] { ',' });

                List<string> lstTop = new List<string>();
                List<string> lstMiddle = new List<string>();

                // Entries 0–5 go to the top block and entries 6–11 to the middle block. Anything
                // past index 11 is dropped. Example: 14 entries give 6 top, 6 middle and 2
                // dropped.
                for (int i = 0; i <= stringterms.Count() - 1; i++)
                {
                    if (i >= 0 && i <= 5)
                        lstTop.Add(stringterms[i]);
                    else if (i >= 6 && i <= 11)
                        lstMiddle.Add(stringterms[i]);
                }

                // Each entry is shown on its own line.
                cfaa086b27ddf52321bb689320d77504c.Text = string.Join(Environment.NewLine, lstTop.ToArray());
                c3c7d4d2fde66f4d9f04f6d2e5f7912bd.Text = string.Join(Environment.NewLine, lstMiddle.ToArray());

                c3d8543f9120f547c92c66a09c9309c0d.Text = string.Empty;

                string reportName = System.Convert.ToString(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value);
                // A report name equal to either constant hides these seven controls.
                if (reportName == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(271657) || reportName == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2207))
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.Visible = false;
                    cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                    c9be709545d68f90b324abedf75bb58da.Visible = false;
                    c4c8c1c39d28c86b82ba93e56321250ac.Visible = false;
                    c07bdd37dd3fd40a3ab1412969e56a856.Visible = false;
                    c082bf5c395233ec6c465c8a5d9e199a9.Visible = false;
                    c84c2de18c434843e8e4fbb88f71ce638.Visible = false;
                }

                xrContractExchangeSubreport.Report.DataSource = ds.Tables[""];

                // The parameter value is cast to bool, so a value that is not boolean throws. The
                // client list is loaded only when the value is false.
                if (!(bool)c1e85d6bfa52fcc59cf60d1105cc7ef89.Value)
                {
                    lstInfo = new List<CpmmonContractEntity>();
                    // A list passed in by the caller takes precedence over reading the serialized
                    // file.
                    if (ClientList != null)
                        lstInfo = ClientList;
                     else
                        lstInfo = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(GetDownloadFile(cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString()))) as List<CpmmonContractEntity>;


                    // Reads the first client. An empty list throws ArgumentOutOfRangeException,
                    // and a failed `as` cast leaves lstInfo null and throws
                    // NullReferenceException. Both go to the catch before the next call runs.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(149767));
                    // Called only after lstInfo is filled and the date parameter is set.
                    c9fc3cdaab6d4cd61285c667a552e9fe7();
                }
            }
            catch (Exception ex) 
            {
                // Only the message is written. Controls and parameters set before the exception
                // keep their values and the report still renders.
                File.AppendAllText(string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153714),AppDomain.CurrentDomain.BaseDirectory)), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220832) + ex.Message); 
            }
        }

        /// <summary>
        /// Joins the base directory and fileName by plain string concatenation, so the base must
        /// end with a separator to form a path inside it. GetFullPath then resolves ".." segments
        /// before the prefix check. Example: base "C:\dl\" and name "..\x.xml" resolve to
        /// "C:\x.xml", which does not start with "C:\dl\", so the call throws.
        /// </summary>
        private static string GetDownloadFile(string fileName)
        {
            string baseDir = BLL.bllBase.getDownloadPath("", false);
            string fullPath = Path.GetFullPath(baseDir + fileName);
            // With an empty base, the current directory with exactly one trailing separator is
            // used as the prefix. Otherwise the prefix is the normalized base as given.
            string basePath = string.IsNullOrEmpty(baseDir)
                ? Path.GetFullPath(".").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar
                : Path.GetFullPath(baseDir);
            // The comparison ignores case. The exception reaches the callers' catch blocks, where
            // only its message is logged.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("File is outside the download folder.");
            return fullPath;
        }

        /// <summary>
        /// Handles DataSourceDemanded for the report. The file name comes from a parameter and no
        /// client list is passed, so AttachDatasource reads that list from its own file when
        /// needed. This catch mainly logs failures from GetDownloadFile, because AttachDatasource
        /// catches its own exceptions.
        /// </summary>
        private void XtraReport_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                AttachDatasource(GetDownloadFile(c91f75730363828451b72c15574e10220.Value.ToString()));
            }
            catch (Exception ex) 
            {
                File.AppendAllText(string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(253789), string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory)), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(220832) + ex.Message); 
            }
        }
    }
}
