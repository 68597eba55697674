/*
 * A DevExpress report that fills its header labels from a DataSet and binds its detail bands when
 * the viewer asks for data. Both constructors hook ReportBase_DataSourceDemanded, which does all
 * of the loading work. The data comes from a copied DataSet given to the constructor, or else from
 * an XML file named by a report parameter. The handler renames key columns to head_name, links
 * three child tables to file_header through relations, fills the director, signatory and
 * registration labels, then applies the grouping and member filter chosen by parameters. Any
 * exception in the handler is only traced, so the report still renders with whatever was set
 * before the failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Drawing;
using BLL;
using System.Data.SqlClient;
using Model;
using SolvoRa.Report;
using DevExpress.Utils;

namespace FenraTo.Web.Reports
{
    public partial class ACECommodity : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Holds the report's data. The handler renames columns in it and adds relations named
        /// Ledger, TaxRecords and HeaderTaxRecords, so those names must not already be present in
        /// the set when the handler runs.
        /// </summary>
        DataSet dataSet = new DataSet();
        string cmpAdd1 = string.Empty;
        string ctxtCompanyPANNoValue = string.Empty;
        string ctxtExchCode = string.Empty;
        string ctxtServiceTaxReqNo = string.Empty;
        string ctxtCmPanNo = string.Empty;
        string ctxtClientId = string.Empty;
        string ctxtTrdId = string.Empty;
        string ctxtCmAadharNo = string.Empty;
        string ctxtSebiRegNo1 = string.Empty;
        string ctxtTradingId = string.Empty;
        string ctxtMemberCode1 = string.Empty;
        string ctxtDirector1Value = "";
        string ctxtDirector2Value = "";
        string ctxtDirector3Value = "";
        string ctxtDirector4Value = "";
        string ctxtDirector5Value = "";
        string ctxtAutorisedSignatory1Value = "";
        string ctxtAutorisedSignatory2Value = "";
        string ctxtAutorisedSignatory3Value = "";
        string ctxtAutorisedSignatory4Value = "";
        string ctxtPlaceInstalledValue = string.Empty;
        string ctxtCmTanNo = string.Empty;
        string ctxtCmGstInNo = string.Empty;

        #region Header/Footer Fields Declaration
        /// <summary>
        /// Running values that the preview-click handler below sets back to zero.
        /// </summary>
        double dSource30Cd = 0.00, dSource30Sc = 0.00, dSource30Tr = 0.00;
        double dSource30ZALVITROCi = 0.00, dSource30ZALVITROCt = 0.00;
        double dSource30CCi = 0.00, dSource30SCi = 0.00, dSource30CT = 0.00;
        double dCharges25Cd = 0.00, dTransaction15CClt = 0.00, dCharges90Brokerage = 0.00, dTransaction76CCi = 0.00;
        int[] grandTotal = {};
        /// <summary>
        /// Receives the company-details string from the four-argument constructor and is otherwise
        /// left empty.
        /// </summary>
        string cmpSign = "";
        ACEContractPage2 contractPage = new ACEContractPage2();
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        /// <summary>
        /// Parameterless form that takes the user from AppUser. Its DataSet starts with no tables,
        /// so the handler must load the XML file named by the c7bb78d19c512dc3aa26a3d910342b0f8
        /// parameter.
        /// </summary>
        public ACECommodity()
        {
            InitializeComponent();
            // Stops the viewer from prompting for parameters, so callers must set every parameter
            // the handler reads, such as GroupField, FilterString and SpecialMessage.
            this.RequestParameters = false;
            CurrentUser = AppUser.GetUserObj();

            this.DataSourceDemanded += ReportBase_DataSourceDemanded;
        }

        public ACECommodity(Model.modUser _modUser, DataSet _dataSet, string loCompanyDetails,System.IO.MemoryStream str)
        {
            InitializeComponent();
            cmpSign = loCompanyDetails;
            dataSet = new DataSet();
            // Copy gives the report its own tables, so the column renames and relations added
            // later do not change the caller's DataSet.
            dataSet = _dataSet.Copy();
            this.RequestParameters = false;
            CurrentUser = _modUser;

            // The stream image is applied only when a non-empty stream is given. The handler can
            // later replace it with the firm logo URL and then with the header logo bytes.
            if (str != null && str.Length > 0) { 
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(str);
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }      


            this.DataSourceDemanded += ReportBase_DataSourceDemanded;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs when the report needs data. It sets the logo, loads the data, joins the tables,
        /// fills the labels, binds the detail bands, and then sets grouping and filtering, in that
        /// order.
        /// </summary>
        void ReportBase_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // The logo URL is looked up by the current user's firm number. It is applied only
                // when non-blank, so a blank result keeps any image set earlier.
                string clientLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);

                if (!string.IsNullOrWhiteSpace(clientLogo))
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = clientLogo;
                }

                AssignValuesInFields();

                // Falls back to the XML file only when no tables were supplied and the parameter
                // value is non-empty.
                if (dataSet.Tables.Count < 1 && Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString()) != "")
                {
                    // Only the file name part of the parameter value is kept and appended to the
                    // download path. For example, "x/y/data.xml" becomes the download path
                    // followed by "data.xml".
                    string tempDataPath = BLL.bllBase.getDownloadPath(string.Empty, false) + System.IO.Path.GetFileName(Convert.ToString((c7bb78d19c512dc3aa26a3d910342b0f8.Value.ToString())));
                    dataSet = new DataSet();
                    dataSet.ReadXml(tempDataPath);
                }

                // When Table1 has no rows the handler stops here, before any relations are built
                // or data is bound.
                if (!(dataSet.Tables["Table1"].Rows.Count > 0))
                    return;

                byte[] imageByte = null;
                byte[] imageByte1 = null;

                // Only the first file_header row supplies the logo, the signature image and the
                // two addresses. With no rows, both byte arrays stay null.
                System.Data.DataTable dtHeader = dataSet.Tables["file_header"];
                if (dtHeader.Rows.Count > 0)
                {
                    imageByte = BLL.bllBase.Byte(dtHeader.Rows[0]["clientlogo"]);
                    imageByte1 = BLL.bllBase.Byte(dtHeader.Rows[0]["sigimage"]);
                    ctxtOfficeAddress.Text = dtHeader.Rows[0]["address2"].ToString();
                    ctxtCorpAddress.Text = dtHeader.Rows[0]["address1"].ToString();
                }

                // Assigned after the URL logo, so the header bytes decide the final image shown in
                // c1c37e8d1afac91ac8e6ce7a2f308af8e.
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(imageByte);
                c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(imageByte1);




                // Gives Table2 and Header_Ledger a head_name column so that all three child tables
                // can be joined to file_header.head_name. This rename must come before the
                // relations are created.
                dataSet.Tables["Table2"].Columns["Trancd"].ColumnName = "head_name";
                dataSet.Tables["Header_Ledger"].Columns["Table_dup_ref_no"].ColumnName = "head_name";


                System.Data.DataRelation rel1 = new System.Data.DataRelation("Ledger", dataSet.Tables["file_header"].Columns["head_name"], dataSet.Tables["Table1"].Columns["head_name"]);
                System.Data.DataRelation rel2 = new System.Data.DataRelation("TaxRecords", dataSet.Tables["file_header"].Columns["head_name"], dataSet.Tables["Header_Ledger"].Columns["head_name"]);
                System.Data.DataRelation rel3 = new System.Data.DataRelation("HeaderTaxRecords", dataSet.Tables["file_header"].Columns["head_name"], dataSet.Tables["Table2"].Columns["head_name"]);


                // Adding a relation with its default constraints requires unique head_name values
                // in file_header and a matching parent for every child value. Otherwise Add throws
                // and the catch logs the error.
                dataSet.Relations.Add(rel1);
                dataSet.Relations.Add(rel2);
                dataSet.Relations.Add(rel3);


                // Only the first file_company row is read; an empty table throws here and the
                // catch below logs it, leaving the remaining labels unset.
                ctxtDirector1Value = dataSet.Tables["file_company"].Rows[0]["Director1"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["Director1"].ToString().Trim();
                ctxtDirector2Value = dataSet.Tables["file_company"].Rows[0]["Director2"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["Director2"].ToString().Trim();
                ctxtDirector3Value = dataSet.Tables["file_company"].Rows[0]["Director3"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["Director3"].ToString().Trim();
                ctxtDirector4Value = dataSet.Tables["file_company"].Rows[0]["Director4"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["Director4"].ToString().Trim();
                ctxtDirector5Value = dataSet.Tables["file_company"].Rows[0]["Director5"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["Director5"].ToString().Trim();


                ctxtAutorisedSignatory1Value = dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory1"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory1"].ToString().Trim();
                ctxtAutorisedSignatory2Value = dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory2"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory2"].ToString().Trim();
                ctxtAutorisedSignatory3Value = dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory3"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory3"].ToString().Trim();
                ctxtAutorisedSignatory4Value = dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory4"] == null ? "" : dataSet.Tables["file_company"].Rows[0]["AutoriseSignatory4"].ToString().Trim();

                ctxtDirector1.Text = ctxtDirector1Value.Trim() == "" ? "" : ctxtDirector1Value.Trim();
                ctxtDirector2.Text = ctxtDirector2Value.Trim() == "" ? "" : ctxtDirector2Value.Trim();
                ctxtDirector3.Text = ctxtDirector3Value.Trim() == "" ? "" : ctxtDirector3Value.Trim();
                ctxtDirector4.Text = ctxtDirector4Value.Trim() == "" ? "" : ctxtDirector4Value.Trim();
                ctxtDirector5.Text = ctxtDirector5Value.Trim() == "" ? "" : ctxtDirector5Value.Trim();

                ctxtAutorisedSignatory1.Text = ctxtAutorisedSignatory1Value.Trim() == "" ? "" : ctxtAutorisedSignatory1Value.Trim();
                ctxtAutorisedSignatory2.Text = ctxtAutorisedSignatory2Value.Trim() == "" ? "" : ctxtAutorisedSignatory2Value.Trim();
                ctxtAutorisedSignatory3.Text = ctxtAutorisedSignatory3Value.Trim() == "" ? "" : ctxtAutorisedSignatory3Value.Trim();
                ctxtAutorisedSignatory4.Text = ctxtAutorisedSignatory4Value.Trim() == "" ? "" : ctxtAutorisedSignatory4Value.Trim();




                // Builds prefixed strings from the first file_company row. They are reused when
                // the combined registration line is built.
                ctxtClientId = "MEMBER CODE : " + dataSet.Tables["file_company"].Rows[0]["MemberCode1"].ToString().Trim();
                ctxtServiceTaxReqNo = "SEBI Reg No : " + dataSet.Tables["file_company"].Rows[0]["SebiRegNo1"].ToString().Trim();
                ctxtCmPanNo = "PAN No : " + dataSet.Tables["file_company"].Rows[0]["PanNo"].ToString().Trim();

                ctxtTradingMemberID.Text = ctxtClientId;
                // Joins the three parts with " , ". For example, SEBI number S1 and PAN P1 give
                // "SEBI Reg No : S1 , PAN No : P1 , GST IN No : " followed by ctxtCmGstInNo.
                ctxtServiveTaxRegistrationNo.Text = ctxtServiceTaxReqNo + " , " + ctxtCmPanNo + " , GST IN No : " + ctxtCmGstInNo;

                // The work location and PAN both come from the first file_clientmaster row.
                ctxtPlaceInstalledValue = dataSet.Tables["file_clientmaster"].Rows[0]["WorkLocation"].ToString().Trim();
                ctxtPlaceInstalled.Text = ctxtPlaceInstalledValue;

                ctxtCompanyPANNoValue = dataSet.Tables["file_clientmaster"].Rows[0]["panno"].ToString().Trim();
                ctxtCompanyPANNo.Text = "Comapny PAN No : " + ctxtCompanyPANNoValue;



                ctxtForCompanyName.Text = "For " + Parameters["file_clientmaster"].Value.ToString().Trim();

                ctxtSpecialMessage.Text = Parameters["SpecialMessage"].Value.ToString().Trim();
                
                // The report's data source is set first, so each detail band can bind to a
                // relation name. Ledger yields the Table1 rows under each file_header row, and
                // HeaderTaxRecords yields the Table2 rows.
                this.DataSource = dataSet;

                this.c73ccb0299901440ef26921d6c0f95253.DataMember = "Ledger";
                this.c73ccb0299901440ef26921d6c0f95253.DataSource = this.DataSource;
                this.c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "HeaderTaxRecords";
                this.c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = this.DataSource;


                // Picks the group fields from the trimmed GroupField value using an exact,
                // case-sensitive match. A value matching none of the five options adds no
                // grouping.
                if (Parameters["GroupField"].Value.ToString().Trim() == "EXCHANGE WISE")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("head_name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["GroupField"].Value.ToString().Trim() == "ORDER_BASIS")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("party", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["GroupField"].Value.ToString().Trim() == "EXCHANGE WISE WITH ORDER BASIS")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("commodit_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("head_name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["GroupField"].Value.ToString().Trim() == "COMMODITY WISE")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("commodit_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("party", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                else if (Parameters["GroupField"].Value.ToString().Trim() == "ORDER BASIS")
                {
                    c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("member_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }
                // A blank or whitespace-only value leaves the report unfiltered. Otherwise the
                // untrimmed value is quoted, with single quotes doubled, so AB'C becomes
                // member_code = 'AB''C'.
                string lFliterCriteria = Parameters["FilterString"].Value.ToString();
                if (!string.IsNullOrEmpty(lFliterCriteria.Trim()))
                {
                    this.FilterString = " member_code = '" + lFliterCriteria.Replace("'", "''") + "'";
                }



            }
            catch (Exception ex)
            {
                // The failure is written to the trace and not rethrown, so the viewer shows the
                // report as far as it was filled.
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }

        /// <summary>
        /// A preview click on the reference label resets the three dSource30 accumulators to zero.
        /// </summary>
        private void xrLabel_dup_ref_no_PreviewClick(object sender, CancelEventArgs e)
        {
            try
            {

                dSource30Cd = 0.00; dSource30Sc = 0.00; dSource30Tr = 0.00;

            }
            catch (Exception)
            {
            }
        }



        #endregion
    }
}
