/*
 * Prepares the contract note for printing by filling it from the dsContract DataSet. If the set
 * holds no tables, it is read from an XML file whose name comes from xrLabel9. When ContractNote
 * has rows, CompanyDetails, Table1 and Table3 supply the images, labels and private fields, and
 * two key columns are renamed to COL1. Three relations are then hung from FirmMaster.COL1, and the
 * report and its two detail reports are bound to them. Finally the LggState parameter picks the
 * group fields and REPORTFilterString sets the row filter. The renames must come before the
 * relations, and the relations before the DataMember assignments.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using BLL;
using System.Collections.Generic;
using FenraTo.Web.Reports;
using DevExpress.XtraReports.UI;
using System.Web;
using System.Drawing.Imaging;
using System.Data;
using System.Web.UI.WebControls;
using ExtensionMethods;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class MCXCurrencyContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Fills the contract note's header, images, text and data binding just before it prints.
        /// Any exception is passed on to the caller, so a missing table or column stops the report
        /// with an error.
        /// </summary>
        private void MCXCurrencyContract_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                // The logo URL is applied only when it is not blank. A later step also sets this
                // picture box's Image from the CompanyDetails bytes.
                string LogoUrl = Fields.FirmNumber.ClientLogoUrl();
                if (!string.IsNullOrWhiteSpace(LogoUrl))
                {
                    xrPictureBox1.ImageUrl = LogoUrl;
                }



                // Print_Code runs before the table count is checked, so the test below sees
                // whatever it leaves in dsContract and xrLabel9.
                Print_Code();
                // This fallback is used only when the set has no tables at all. If xrLabel9 is
                // empty, the set stays empty and the ContractNote lookup below fails.
                if (dsContract.Tables.Count < 1)
                {
                    if (xrLabel9.Value.ToString() != "")
                    {
                        dsContract = new DataSet();
                        // Path.GetFileName keeps only the file name, so "C:\temp\cn1.xml" becomes
                        // "cn1.xml" appended to the download path. That path is joined by plain
                        // concatenation, so it must end with its own separator.
                        XmlReadMode xmlRead = dsContract.ReadXml(bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(xrLabel9.Value.ToString())));
                    }
                }

                // Everything below runs only when ContractNote has at least one row. Otherwise the
                // data source, grouping and filter stay as they were.
                if (dsContract.Tables["ContractNote"].Rows.Count > 0)
                {

                    // Both arrays stay null when CompanyDetails has no rows, and byteArrayToImage
                    // then receives null.
                    byte[] bytesLiquid = null;
                    byte[] bytesOtherLiquid = null;


                    DataTable dtd = dsContract.Tables["CompanyDetails"];
                    if (dtd.Rows.Count > 0)
                    {
                        bytesLiquid = bllBase.Byte(dtd.Rows[0]["imLogo"]);
                        bytesOtherLiquid = bllBase.Byte(dtd.Rows[0]["imSignature"]);




                        bytesLiquid = bllBase.Byte(dtd.Rows[0]["imLogo"]);
                        bytesOtherLiquid = bllBase.Byte(dtd.Rows[0]["imSignature"]);

                        // Only the first CompanyDetails row is read.
                        ctxtCompanyName.Value = Convert.ToString(dtd.Rows[0]["txtCompanyName"]);                       
                        ctxtCorporateOfficeAddress.Text = Convert.ToString(dtd.Rows[0]["txtCorporateOfficeAddress"]);
                        ctxtOfficeAddress.Text = Convert.ToString(dtd.Rows[0]["txtOfficeAddress"]);
                        ctxtCompanyWebSite.Text = (dtd.Rows[0]["txtCompanyWebSite"].ToString().ToUpper().Contains("WWW.") ? "" : "http://") + dtd.Rows[0]["txtCompanyWebSite"].ToString() + " , " + Convert.ToString(dtd.Rows[0]["txtDealerDistributorEmailIdContactDetails"]);
                    }

                    xrPictureBox1.Image = byteArrayToImage(bytesLiquid);
                    xrPictureBox22.Image = byteArrayToImage(bytesOtherLiquid);

                    // Both tables need a column named COL1, because the relations below look
                    // columns up by that name. These renames must stay ahead of the relation code.
                    dsContract.Tables["ViewClientProfile"].Columns["srno"].ColumnName = "COL1";
                    dsContract.Tables["BranchMaster"].Columns["BRANCH_ID"].ColumnName = "COL1";

                    dAmount = Convert.ToDouble(dsContract.Tables["Table1"].Rows[0]["COL18"].ToString().Trim());

                    // Director names come from the even columns COL30 to COL38 of the first Table1
                    // row. A DBNull cell turns into an empty string through ToString.
                    strDirector1 = dsContract.Tables["Table1"].Rows[0]["COL30"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL30"].ToString().Trim();
                    strDirector2 = dsContract.Tables["Table1"].Rows[0]["COL32"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL32"].ToString().Trim();
                    strDirector3 = dsContract.Tables["Table1"].Rows[0]["COL34"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL34"].ToString().Trim();
                    strDirector4 = dsContract.Tables["Table1"].Rows[0]["COL36"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL36"].ToString().Trim();
                    strDirector5 = dsContract.Tables["Table1"].Rows[0]["COL38"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL38"].ToString().Trim();

                    ctxtDirector1.Text = strDirector1.Trim() == "" ? "" : strDirector1.Trim();
                    ctxtDirector2.Text = strDirector2.Trim() == "" ? "" : strDirector2.Trim();
                    ctxtDirector3.Text = strDirector3.Trim() == "" ? "" : strDirector3.Trim();
                    ctxtDirector4.Text = strDirector4.Trim() == "" ? "" : strDirector4.Trim();
                    ctxtDirector5.Text = strDirector5.Trim() == "" ? "" : strDirector5.Trim();

                    // The two signatories come from COL40 and COL42 and are shown exactly as
                    // trimmed.
                    strAuthorisedSignatory1 = dsContract.Tables["Table1"].Rows[0]["COL40"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL40"].ToString().Trim();
                    strAuthorisedSignatory2 = dsContract.Tables["Table1"].Rows[0]["COL42"] == null ? "" : dsContract.Tables["Table1"].Rows[0]["COL42"].ToString().Trim();

                    ctxtAuthorizedSignatory1.Text = strAuthorisedSignatory1;
                    ctxtAuthorizedSignatory2.Text = strAuthorisedSignatory2;

                    // Table3 must have at least one row here, or the row indexer throws.
                    strBranchPAN = dsContract.Tables["Table3"].Rows[0]["COL24"].ToString().Trim();

                    strSTaxNo = "Service Tax Regn No " + dsContract.Tables["Table1"].Rows[0]["COL21"].ToString().Trim();
                    ctxtSTaxRegn.Text = "Company Service Tax Regn No " + strSTaxNo;

                    strFirmNumber = dsContract.Tables["Table1"].Rows[0]["COL29"].ToString().Trim();
                    strCompanyPAN = dsContract.Tables["Table3"].Rows[0]["PAN_NO"].ToString().Trim();

                    ctxtCompanyPANNo.Text = "Company PAN No " + strCompanyPAN;

                    // COL47 is placed behind the fixed prefix. For example, COL47 "12" and COL46
                    // "C9" give "Trading ID - BXXXXXX12 & Clearing Id - C9".
                    strTraidingID = "BXXXXXX" + dsContract.Tables["Table1"].Rows[0]["COL47"].ToString().Trim();
                    strClearingID = dsContract.Tables["Table1"].Rows[0]["COL46"].ToString().Trim();
                    ctxtTradingClearing.Text = "Trading ID - " + strTraidingID + " & Clearing Id - " + strClearingID;

                    // These values are kept in fields; only the place installed is put on a label
                    // here.
                    strOffice = dsContract.Tables["Table1"].Rows[0]["COL28"].ToString().Trim();
                    strEntityCode = dsContract.Tables["Table1"].Rows[0]["COL14"].ToString().Trim();
                    strLocation = dsContract.Tables["Table1"].Rows[0]["COL25"].ToString().Trim();
                    strPlaceInstalled = dsContract.Tables["Table3"].Rows[0]["TERMINAL_LOC"].ToString().Trim();
                    ctxtPlaceInstalled.Text = strPlaceInstalled;

                    // Renaming to a name the set already holds throws a DuplicateNameException.
                    dsContract.Tables["Table"].TableName = "PrintCount";
                    // Adding SUM a second time to the same table throws, and so do the relation
                    // Adds below. Because of this, the method relies on running once per loaded
                    // DataSet.
                    DataColumn dtCountSum = dsContract.Tables["ContractNote"].Columns.Add("SUM", typeof(double));

                    // The parameter values are turned into strings through object.ToString, so a
                    // null Value throws here.
                    ctxtForCompanyName.Text = "For " + ((object)Parameters["CompanyName"].Value).ToString().Trim();

                    ctxtSpecialMessage.Text = ((object)Parameters["SpecialMessage"].Value).ToString().Trim();

                    // FirmMaster.COL1 is the parent of ContractNote, ViewClientProfile and
                    // BranchMaster. By default each relation adds a unique constraint on the
                    // parent column and a foreign key on the child. Duplicate firm keys, child
                    // keys with no parent, or mismatched column types make Add throw.
                    DataRelation relFirm_SEGMENT = new DataRelation("Dealer Distributor Details", dsContract.Tables["FirmMaster"].Columns["COL1"], dsContract.Tables["ContractNote"].Columns["COL1"]);
                    DataRelation relFirm_MEMBERTYPE = new DataRelation("Member Type", dsContract.Tables["FirmMaster"].Columns["COL1"], dsContract.Tables["ViewClientProfile"].Columns["COL1"]);
                    DataRelation relFirm_PrintCount = new DataRelation("C_FIRM_BRANCH", dsContract.Tables["FirmMaster"].Columns["COL1"], dsContract.Tables["BranchMaster"].Columns["COL1"]);

                    dsContract.Relations.Add(relFirm_SEGMENT);
                    dsContract.Relations.Add(relFirm_MEMBERTYPE);
                    dsContract.Relations.Add(relFirm_PrintCount);

                    // For this one firm number, the director labels and xrLabel35 are hidden; the
                    // other firms keep them visible.
                    if (Fields.FirmNumber == "CMK981G1")
                    {
                        xrLabel35.Visible = false;
                        ctxtDirector1.Visible = false;
                        ctxtDirector2.Visible = false;
                        ctxtDirector3.Visible = false;
                        ctxtDirector4.Visible = false;
                        ctxtDirector5.Visible = false;
                    }
                    // Each detail report takes a relation name as its DataMember. It therefore
                    // prints only the child rows of the current FirmMaster row: ContractNote rows
                    // for DetailReport and BranchMaster rows for DetailReport1.
                    DataSource = dsContract;
                    DetailReport.DataMember = relFirm_SEGMENT.RelationName;
                    DetailReport.DataSource = DataSource;
                    DetailReport1.DataMember = relFirm_PrintCount.RelationName;
                    DetailReport1.DataSource = DataSource;

                    // Each branch appends to group1.GroupFields, and a value that matches no
                    // branch adds nothing. For example, "NET_QUANTITY" groups by COL19 and then
                    // COL1, both ascending.
                    if (((object)Parameters["LggState"].Value).ToString().Trim() == "BRANCH")
                    {
                        group1.GroupFields.AddRange(new GroupField[] { new GroupField("COL1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (((object)Parameters["LggState"].Value).ToString().Trim() == "NAME")
                    {
                        group1.GroupFields.AddRange(new GroupField[] { new GroupField("COL6", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (((object)Parameters["LggState"].Value).ToString().Trim() == "NET_QUANTITY")
                    {
                        group1.GroupFields.AddRange(new GroupField[] {
                                                            new GroupField("COL19", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                                            new GroupField("COL1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                                                        });
                    }
                    else if (((object)Parameters["LggState"].Value).ToString().Trim() == "NET_AMOUNT")
                    {
                        group1.GroupFields.AddRange(new GroupField[] {
                                                            new GroupField("COL19", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                                            new GroupField("COL6", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                                                        });
                    }
                    else if (((object)Parameters["LggState"].Value).ToString().Trim() == "X_MCX_REF_NO")
                    {
                        group1.GroupFields.AddRange(new GroupField[] {
                                                            new GroupField("COL11", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                                            new GroupField("COL1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                                                        });
                    }
                    else if (((object)Parameters["LggState"].Value).ToString().Trim() == "X_MCX_REF_NO_DESC")
                    {
                        group1.GroupFields.AddRange(new GroupField[] {
                                                            new GroupField("COL11", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                                                            new GroupField("COL6", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                                                        });
                    }
                    else if (((object)Parameters["LggState"].Value).ToString().Trim() == "X_COMPANY_REF_NO")
                    {
                        group1.GroupFields.AddRange(new GroupField[] {
                                                            new GroupField("COL3", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                                                        });
                    }
                    // The parameter text is appended untrimmed between the DELETED exclusion and a
                    // closing parenthesis. It must therefore supply the matching opening one: "
                    // and ([X] = 1" gives "[CONTACT_STATUS]not in ('DELETED') and ([X] = 1)". A
                    // blank value leaves FilterString unchanged.
                    string reportFilterString = ((object)Parameters["REPORTFilterString"].Value).ToString();

                    if (!string.IsNullOrEmpty(reportFilterString.Trim()))
                    {
                        this.FilterString = "[CONTACT_STATUS]not in ('DELETED')" + reportFilterString + ")";
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }//function end
    }
}
