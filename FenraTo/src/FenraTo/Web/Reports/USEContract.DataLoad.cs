/*
 * Fills the USEContract report just before a subreport prints: it gets the report's data, sets the
 * company header and the account's address and tax fields, then binds the data and adds grouping
 * and filtering. The data comes from the existing `ds` DataSet, or from an XML file named by
 * `parmXMLPath` when `ds` has no tables. Columns are renamed and relations are built, so the main
 * report, `childReport1` and `xrCompanySubReport` can bind through the relation names "Contracts"
 * and "tblDirectAccessInfo". All of the header, binding, grouping and filter work happens only
 * when the "futureValue" table has rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

using DevExpress.XtraReports.UI;



namespace FenraTo.Web.Reports {
    public partial class USEContract : SolvoRa.Report.ReportBase {
        /// <summary>
        /// Handles BeforePrint by changing the report's shared controls, `ds` and the `_Pub_*`
        /// fields, so all of these must be set before the report bands that read them are printed.
        /// </summary>
        private void xrSubreport5_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                PrepareReport();
                
                // The logo URL is taken from the current user's firm number and is applied only
                // when it is not blank; otherwise the image URL is left as it was.
                string ClientLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(LD.Security.SecurityController.UserProfile.FirmNumber);
                if (!string.IsNullOrWhiteSpace(ClientLogoUrl))
                  i_LogoOn.ImageUrl = ClientLogoUrl;

                // `ds` must already be non-null here. It is reloaded only when it holds no tables
                // and the path parameter is not empty, so data already in `ds` is not read again.
                if (ds.Tables.Count < 1 && parmXMLPath.Value.ToString() != "")
                {
                    ds = new DataSet();
                    // Only the file name is kept from the parameter and is appended to the
                    // download path. For example, "C:\\in\\data.xml" becomes the download path
                    // followed by "data.xml".
                    ds.ReadXml(BLL.bllBase.getDownloadPath("", false) + System.IO.Path.GetFileName(Convert.ToString(parmXMLPath.Value.ToString())));
                }

                // Every step below indexes tables by name; a missing table throws, and the catch
                // passes the error on so the report does not print with partial values.
                if (ds.Tables["futureValue"].Rows.Count > 0)
                {
                    // Both logos stay null when tblcompanyInfo has no rows, and are then passed to
                    // byteArrayToImage as null.
                    Byte[] CompanyLogoOnDoc = null;
                    Byte[] CompanyLogoOffDoc = null;

                    DataTable dtCompanyDetails = ds.Tables["tblcompanyInfo"];
                    // Only the first company row is read; any later rows are ignored.
                    if (dtCompanyDetails.Rows.Count > 0)
                    {
                        CompanyLogoOnDoc = BLL.bllBase.Byte(dtCompanyDetails.Rows[0]["CM_CompanyLogo_On_Doc"]);
                        CompanyLogoOffDoc = BLL.bllBase.Byte(dtCompanyDetails.Rows[0]["CM_CompanyLogo_Off_Doc"]);
                        ctxtCompanyName.Value = Convert.ToString(dtCompanyDetails.Rows[0]["CM_Company_Name"]);
                        ctxtCorporateOfficeAddress.Text = Convert.ToString(dtCompanyDetails.Rows[0]["CM_CorporateOffice_Address"]);
                        ctxtOfficeAddress.Text = Convert.ToString(dtCompanyDetails.Rows[0]["CM_Office_Address"]);
                        ctxtCompanyWebSite.Text = (dtCompanyDetails.Rows[0]["CM_WebSite"].ToString().ToUpper().Contains("HTTP://") ? "" : "http://") + dtCompanyDetails.Rows[0]["CM_WebSite"].ToString();
                        ctxtCompanyEmailID.Text = "mailto:" + Convert.ToString(dtCompanyDetails.Rows[0]["CM_Email_ID"]);
                    }

                    i_LogoOn.Image =byteArrayToImage(CompanyLogoOnDoc);
                    i_LogoOff.Image =byteArrayToImage(CompanyLogoOffDoc);


                    // The renames must happen before the relations are built, because the
                    // relations look up "CompanyName" and "CardTable" by these new names.
                    ds.Tables["futureValue"].Columns["CM_Company_Name"].ColumnName = "CompanyName";

                    ds.Tables["BranchCompany"].Columns["C_BranchName"].ColumnName = "CompanyName";

                    ds.Tables["fixedValue"].TableName = "CardTable";

                    // Adds an empty double column to every futureValue row; nothing in this method
                    // fills it.
                    DataColumn dc = ds.Tables["futureValue"].Columns.Add("Mydiscount", typeof(double));


                    // These constructors create constraints, so adding the relations to `ds`
                    // requires unique parent key values and child values that match a parent row.
                    // Otherwise Relations.Add throws.
                    DataRelation dr1 = new DataRelation("Contracts", ds.Tables["futureValue"].Columns["CompanyName"], ds.Tables["tblcompanyInfo"].Columns["CompanyName"]);

                    DataRelation dr2 = new DataRelation("tblContracts", ds.Tables["futureValue"].Columns["CompanyName"], ds.Tables["tblContract"].Columns["CompanyName"]);

                    DataRelation dr3 = new DataRelation("tblDirectAccessInfo", ds.Tables["futureValue"].Columns["CompanyName"], ds.Tables["BranchCompany"].Columns["CompanyName"]);

                    // The parent is CardTable and the child is futureValue. Each CardTable row is
                    // matched on all five key columns together, so that combination must be unique
                    // in CardTable.
                    DataRelation dr = new DataRelation("tblPricing", new DataColumn[] {
                 ds.Tables["CardTable"].Columns["CompanyName"], ds.Tables["CardTable"].Columns["CO_Category"],ds.Tables["CardTable"].Columns["CO_Cards_Count"],ds.Tables["CardTable"].Columns["CO_ServiceForID"],ds.Tables["CardTable"].Columns["CO_ContractType"]},

                     new DataColumn[]
                    {

                     ds.Tables["futureValue"].Columns["CompanyName"],
                     ds.Tables["futureValue"].Columns["CO_Category"],
                     ds.Tables["futureValue"].Columns["CO_Cards_Count"],
                     ds.Tables["futureValue"].Columns["CO_ServiceForID"],
                     ds.Tables["futureValue"].Columns["CO_ContractType"]});

                    // The relations are added before the data is bound, so the data members
                    // "Contracts" and "tblDirectAccessInfo" below can be resolved.
                    ds.Relations.Add(dr1);
                    ds.Relations.Add(dr2);
                    ds.Relations.Add(dr3);
                    ds.Relations.Add(dr);


                    // Throws when AccountDetail has no rows or the discount cannot be parsed as a
                    // number; the error then stops the report before any address or label filling.
                    _Pub_Discount = Convert.ToDouble(ds.Tables["AccountDetail"].Rows[0]["ACMA_Discount"].ToString().Trim());
                    // Each address part comes from the first AccountDetail row and is trimmed. A
                    // DBNull value converts to an empty string.
                    _Pub_BillAddress1 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address1"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address1"]).Trim();
                    _Pub_BillAddress2 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address2"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address2"]).Trim();
                    _Pub_BillAddress3 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address3"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address3"]).Trim();
                    _Pub_BillAddress4 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address4"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Address4"]).Trim();
                    _Pub_BillAddress5 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_PINCode"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_PINCode"]).Trim();

                    // Each label gets the trimmed address part, or an empty string when there is
                    // none.
                    this.ctxtDirector1.Text = _Pub_BillAddress1.Trim() == "" ? "" : _Pub_BillAddress1.Trim();
                    this.ctxtDirector2.Text = _Pub_BillAddress2.Trim() == "" ? "" : _Pub_BillAddress2.Trim();
                    this.ctxtDirector3.Text = _Pub_BillAddress3.Trim() == "" ? "" : _Pub_BillAddress3.Trim();
                    this.ctxtDirector4.Text = _Pub_BillAddress4.Trim() == "" ? "" : _Pub_BillAddress4.Trim();
                    this.ctxtDirector5.Text = _Pub_BillAddress5.Trim() == "" ? "" : _Pub_BillAddress5.Trim();


                    _Pub_Shipping1 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping1"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping1"]).Trim();
                    _Pub_Shipping2 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping2"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping2"]).Trim();
                    _Pub_Shipping3 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping3"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping3"]).Trim();
                    _Pub_Shipping4 = Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping4"]) == null ? "" : Convert.ToString(ds.Tables["AccountDetail"].Rows[0]["ACMA_Shipping4"]).Trim();

                    // The shipping lines are written to the signatory labels as they are, already
                    // trimmed.
                    this.ctxtAuthorizedSignatory1.Text = _Pub_Shipping1 == string.Empty ? "" : _Pub_Shipping1;
                    this.ctxtAuthorizedSignatory2.Text = _Pub_Shipping2 == string.Empty ? "" : _Pub_Shipping2;
                    this.ctxtAuthorizedSignatory3.Text = _Pub_Shipping3 == string.Empty ? "" : _Pub_Shipping3;
                    this.ctxtAuthorizedSignatory4.Text = _Pub_Shipping4 == string.Empty ? "" : _Pub_Shipping4;

                    // These values are only kept in fields here. Of this group, only the place
                    // installed is written to a label below.
                    _Pub_AccountName = ds.Tables["AccountDetail"].Rows[0]["ACMA_NAME"].ToString().Trim();
                    _Pub_A_C_Nos = ds.Tables["AccountDetail"].Rows[0]["ACMA_Account_Code"].ToString().Trim();

                    _Pub_Speed = ds.Tables["AccountDetail"].Rows[0]["ACMA_Speed"].ToString().Trim();
                    _Pub_LastBillNo = ds.Tables["AccountDetail"].Rows[0]["ACMA_LastBillNo"].ToString().Trim();
                    _Pub_LastBillDate = ds.Tables["AccountDetail"].Rows[0]["ACMA_LastBillDate"].ToString().Trim();

                    _Pub_MODEMOption = ds.Tables["AccountDetail"].Rows[0]["ACMA_ModemOption"].ToString().Trim();
                    _Pub_Telephone = ds.Tables["AccountDetail"].Rows[0]["ACMA_Telephone"].ToString().Trim();

                    _Pub_PlaceInstalled = ds.Tables["AccountDetail"].Rows[0]["ACMA_PlaceInstalled"].ToString().Trim();


                    this.ctxtPlaceInstalled.Text = _Pub_PlaceInstalled;

                    // The ACMA_PAN value is stored in `_Pub_COMPANYNAME` and shown after the "PAN
                    // no : " label.
                    _Pub_COMPANYNAME = ds.Tables["AccountDetail"].Rows[0]["ACMA_PAN"].ToString().Trim();

                    this.ctxtCompanyPANNo.Text = "PAN no : " + _Pub_COMPANYNAME;

                    // The ACMA_STaxRegn value is stored in `_Pub_PAN` and shown after the "S.Tax
                    // Regn. : " label.
                    _Pub_PAN = ds.Tables["AccountDetail"].Rows[0]["ACMA_STaxRegn"].ToString().Trim();

                    this.ctxtSTaxRegn.Text = "S.Tax Regn. : " + _Pub_PAN;

                    // Writes "For " followed by the trimmed company name parameter, as the heading
                    // of the signature line.
                    ctxtForCompanyName.Text = "For " + parmCompanyName.Value.ToString().Trim();

                    this.ctxtSpecialMessage.Text = parmSpecialMessage.Value.ToString().Trim();

                    // When the firm number equals 12402, xrLabel35 and all five director lines are
                    // hidden, even though their text was already set above.
                    if (LD.Security.SecurityController.UserProfile.FirmNumber == 12402)
                    {
                        this.xrLabel35.Visible = false;
                        this.ctxtDirector1.Visible = false;
                        this.ctxtDirector2.Visible = false;
                        this.ctxtDirector3.Visible = false;
                        this.ctxtDirector4.Visible = false;
                        this.ctxtDirector5.Visible = false;

                    }

                    // Both subreports share the same DataSet. Each one is bound to a relation
                    // name, so it shows only the child rows of the current futureValue row.
                    this.DataSource = ds;
                    this.childReport1.DataMember = "Contracts";
                    this.childReport1.DataSource = this.DataSource;
                    this.xrCompanySubReport.DataMember = "tblDirectAccessInfo";
                    this.xrCompanySubReport.DataSource = this.DataSource;


                    // The grouping depends on the trimmed server parameter, compared with exact,
                    // case-sensitive strings. A value that matches none of the branches adds no
                    // group field, and the existing grouping is kept.
                    if (parmDBServer.Value.ToString().Trim()=="INDIA1")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CompanyName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    else if (parmDBServer.Value.ToString().Trim() == "ixtavio")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CO_ToDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });

                    }

                    else if (parmDBServer.Value.ToString().Trim() == "UK")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CO_Category", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("CompanyName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    else if (parmDBServer.Value.ToString().Trim() == "UK1")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CO_Category", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("CO_ToDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    else if (parmDBServer.Value.ToString().Trim() == "TESTING")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CO_Category", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("CompanyName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    else if (parmDBServer.Value.ToString().Trim() == "DB_SERVER_NAME")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CO_Category", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("CO_ToDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    else if (parmDBServer.Value.ToString().Trim() == "JALRALIA1")
                    {
                        this.groupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("CO_TeleCallerName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    // Convert.ToString turns a null parameter into an empty string, so the Trim
                    // call below does not fail.
                    string _FilterString = Convert.ToString(this.parmFilter.Value);

                    if (!string.IsNullOrEmpty(_FilterString.Trim()))
                    {
                        // The parameter text is inserted as it is into an "in" list. For example,
                        // "'A','B'" gives "Contracts.CompanyName in('A','B')". When the parameter
                        // is blank, the existing FilterString is left unchanged.
                        FilterString = "Contracts.CompanyName in(" + _FilterString + ")";
                    }
                }
            }

            catch (Exception)
            {
                throw;
            }
        }        
    }
}
