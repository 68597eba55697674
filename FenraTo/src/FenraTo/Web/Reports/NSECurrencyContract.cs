/*
 * Prepares a DevExpress report of company header details and client rows from a private copy of a
 * DataSet. The constructor stores the data, the user and an optional logo stream, then defers all
 * binding to the DataSourceDemanded handler. When the report asks for data, the handler can reload
 * the tables from an XML file, fills header labels from tables 3 and 4, and renames key columns
 * and the first table. It then adds two relations keyed on iWClientID and binds the report and
 * both sub-reports. Last, it picks group fields from pRepon and builds a filter from pWhereClause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class NSECurrencyContract : SolvoRa.Report.ReportBase { 

        /// <summary>
        /// Set true only when the constructor received a non-empty stream; the handler reads it so
        /// the signature image from table 4 does not replace that logo.
        /// </summary>
        private bool blnLogoSupplied;


        /// <summary>
        /// Runs before any data is needed; everything that depends on the table contents waits
        /// until DataSourceDemanded fires.
        /// </summary>
        public NSECurrencyContract(Model.modUser _modUser,DataSet _dataSet, string loCompanyDetails ,MemoryStream str) {
            InitializeComponent();

            strCompanyDetails = loCompanyDetails;

            loData = new DataSet();
            // Copy duplicates structure and rows, so the column renames, the table rename, the
            // added calAmount column and the relations made later stay off the caller's DataSet.
            loData = _dataSet.Copy();
            RequestParameters = false;
            modUser = _modUser;
            // A null or zero-length stream leaves the picture box alone and blnLogoSupplied false.
            // Length is the total size, not the bytes left from the current position.
            if(str != null &&  str.Length>0)
            {
                xrPictureBox1.Image = Image.FromStream(str);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                blnLogoSupplied = true;
            }
            // Subscribed last, after loData, modUser and the logo are in place, because the
            // handler reads all three.
            DataSourceDemanded += NSECurrencyContract_DataSourceDemanded;
        }




        #region Report_Events


        /// <summary>
        /// The order of steps matters: the data is loaded, columns and the first table are renamed,
        /// relations are added, and only then is the report bound and grouped.
        /// </summary>
        private void NSECurrencyContract_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                InitReportSettings();

                // A non-blank URL sets ImageUrl and also stops the table-4 signature bytes from
                // being placed in the same picture box further down.
                string strLogoUrl= ExtensionMethods.HelperMethods.ClientLogoUrl(modUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(strLogoUrl))
                    xrPictureBox1.ImageUrl = strLogoUrl;
                // Reload happens only when the copied DataSet has no tables and pXmlFileName is
                // non-empty. Path.GetFileName keeps just the file name, so a value with folders
                // reads that file from the download path.
                if (loData.Tables.Count < 1 && pXmlFileName.Value.ToString() != String.Empty)
                {
                    loData = new DataSet();
                    System.Data.XmlReadMode xmlMode = loData.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(pXmlFileName.Value.ToString())));
                }

                // All later work reads tables 1 to 4 and XMLTab. When table 1 has no rows, no
                // labels, binding, grouping or filter are set. A missing table or row throws, and
                // the catch ends the handler.
                if (loData.Tables[1].Rows.Count > 0)
                {
                    // Both tables get the spelling used by the group fields. DataColumnCollection
                    // lookups ignore case, so the later "iWclientId" lookups still find these
                    // columns.
                    loData.Tables[1].Columns["iWclientId"].ColumnName = "iWClientID";////Changes done to allow joining structure to work
                    loData.Tables[2].Columns["iwClientID" ].ColumnName= "iWClientID";////Changes done to allow joining structure to work

                    // A database null is returned as DBNull rather than null, and its ToString is
                    // empty, so such a field also ends up as "".
                    Director1DetailsFromXML = (loData.Tables[3].Rows[0]["txtDirector1Details"] == null ? "" : loData.Tables[3].Rows[0]["txtDirector1Details"].ToString().Trim());
                    Director2DetailsFromXML = (loData.Tables[3].Rows[0]["txtDirector2Details"] == null ? "" : loData.Tables[3].Rows[0]["txtDirector2Details"].ToString().Trim());
                    Director3DetailsFromXML = (loData.Tables[3].Rows[0]["txtDirector3Details"] == null ? "" : loData.Tables[3].Rows[0]["txtDirector3Details"].ToString().Trim());
                    Director4DetailsFromXML = (loData.Tables[3].Rows[0]["txtDirector4Details"] == null ? "" : loData.Tables[3].Rows[0]["txtDirector4Details"].ToString().Trim());
                    Director5DetailsFromXML = (loData.Tables[3].Rows[0]["txtDirector5Details"] == null ? "" : loData.Tables[3].Rows[0]["txtDirector5Details"].ToString().Trim());
                    double dblCorporateOfficeAddress;
                    // The property is assigned only when the trimmed text parses as a double;
                    // otherwise it keeps whatever value it already had.
                    if (double.TryParse(loData.Tables[3].Rows[0]["txtCorporateOfficeAddress"].ToString().Trim(), out dblCorporateOfficeAddress))
                        CorporateOfficeAddressFromXML = dblCorporateOfficeAddress;


                    ctxtDirector1.Text = ((Director1DetailsFromXML.Trim() == "" ? "" : Director1DetailsFromXML.Trim()));
                    ctxtDirector2.Text = ((Director2DetailsFromXML.Trim() == "" ? "" : Director2DetailsFromXML.Trim()));
                    ctxtDirector3.Text = ((Director3DetailsFromXML.Trim() == "" ? "" : Director3DetailsFromXML.Trim()));
                    ctxtDirector4.Text = ((Director4DetailsFromXML.Trim() == "" ? "" : Director4DetailsFromXML.Trim()));
                    ctxtDirector5.Text = ((Director5DetailsFromXML.Trim() == "" ? "" : Director5DetailsFromXML.Trim()));

                    AuthorisedSignatory1DetailsFromXML = (loData.Tables[3].Rows[0]["txtAuthorisedSignatory1Details"] == null ? "" : loData.Tables[3].Rows[0]["txtAuthorisedSignatory1Details"].ToString().Trim());
                    AuthorisedSignatory2DetailsFromXML = (loData.Tables[3].Rows[0]["txtAuthorisedSignatory2Details"] == null ? "" : loData.Tables[3].Rows[0]["txtAuthorisedSignatory2Details"].ToString().Trim());


                    ctxtAuthorizedSignatory1.Text = (AuthorisedSignatory1DetailsFromXML);
                    ctxtAuthorizedSignatory2.Text = (AuthorisedSignatory2DetailsFromXML);

                    // The prefix is added even when the number is blank, which gives "Regn. No. :
                    // " with nothing after it.
                    lsSTaxNo = "Regn. No. : " + (loData.Tables[3].Rows[0]["txtServiceTaxRegistrationNumberIssued"].ToString().Trim());
                    ctxtSTaxRegn.Text = (lsSTaxNo);



                    strCommodity = loData.Tables[3].Rows[0]["cmbCommodity"].ToString().Trim();
                    // Convert.ToString turns DBNull into "", and an empty table 4 also gives "",
                    // so the label reads "PAN No. : " in both cases.
                    strPANNo = loData.Tables[4].Rows.Count > 0 ? System.Convert.ToString(loData.Tables[4].Rows[0]["txtPanNo"]).Trim() : "";
                    strCompanyWebsite = loData.Tables[3].Rows[0]["txtCompanyWebsite"].ToString().Trim();
                    strPlantSpecsFrAllIndia = loData.Tables[3].Rows[0]["txtPlantSpecsFrAllIndia"].ToString().Trim();
                    ctxtCompanyPANNo.Text = ("PAN No. : " + strPANNo);
                    // With pForCompanyName "ABC " the text becomes " For ABC".
                    ctxtForCompanyName.Text = (" For " + Parameters["pForCompanyName"].Value.ToString().Trim());
                    ctxtSpecialMessage.Text = (Parameters["pSpecialMessage"].Value.ToString().Trim());

                    strPlaceInstalled = loData.Tables[3].Rows[0]["txtPlaceInstalled"].ToString().Trim();

                    ctxtPlaceInstalled.Text = strPlaceInstalled;

                    #region " Change name of Parent datatable loData.Tables[0] because Parent relation could not work properly due to space in field "
                    // The relation built below looks this table up by the new name, so the rename
                    // must come first.
                    loData.Tables[0].TableName = "ParentDataTable";
                    #endregion

                    // Every row of the new double column starts as DBNull; nothing in this handler
                    // fills it.
                    DataColumn LoCol = loData.Tables[1].Columns.Add("calAmount", typeof(double));


                    // For this firm number, the label and all five director fields are hidden.
                    if (modUser.FirmNumber == 12402)
                    {
                        xrLabel35.Visible = false; ctxtDirector1.Visible = false; ctxtDirector2.Visible = false; ctxtDirector3.Visible = false; ctxtDirector4.Visible = false; ctxtDirector5.Visible = false;
                    }

                    // Both arrays stay null when table 4 has no rows.
                    byte[] bytImage = null; byte[] bytLogo = null;


                    DataTable LoTable1 = loData.Tables[4];
                    if (LoTable1.Rows.Count > 0)
                    {
                        bytImage = BLL.bllBase.Byte(LoTable1.Rows[0]["bytSignatureImage"]);
                        bytLogo = BLL.bllBase.Byte(LoTable1.Rows[0]["bytCompanyLogo"]);
                        strCompanyIdentificationNo = LoTable1.Rows[0]["txtCompanyIDNo"].ToString().Trim();
                        xrPanNo.Value = System.Convert.ToString(LoTable1.Rows[0]["txtPanNo"]);
                        ctxtCorporateOfficeAddress.Text = System.Convert.ToString(LoTable1.Rows[0]["txtCorporateOfficeAddress"]);
                        ctxtOfficeAddress.Text = System.Convert.ToString(LoTable1.Rows[0]["txtOfficeAddress"]);
                        ctxtCompanyWebSite.Text = ((LoTable1.Rows[0]["txtWebSite"]).ToString().ToUpper().Contains("WWW.") ? "" : "Www.") + LoTable1.Rows[0]["txtWebSite"].ToString();
                        // The e-mail comes from table 3, but it is set only inside this table-4
                        // branch, so an empty table 4 leaves the label unchanged.
                        ctxtCompanyEmailID.Text = "E-Mail : " + System.Convert.ToString(loData.Tables[3].Rows[0]["txtCompanyEMailId"]);
                    }

                    DataTable loTableConfig = loData.Tables["XMLTab"];

                    if (loTableConfig.Rows.Count > 0)
                    {
                        // Column index 5 of rows 34 and 35 is read, so a non-empty XMLTab must
                        // have at least 36 rows and 6 columns.
                        Message1 = loTableConfig.Rows[34][5].ToString();
                        Message2 = loTableConfig.Rows[35][5].ToString();
                    }

                    // The signature bytes from table 4 go here only when no logo was supplied in the
                    // constructor or through ImageUrl. When table 4 is empty, bytImage stays null.
                    if (!blnLogoSupplied && string.IsNullOrWhiteSpace(strLogoUrl))
                        xrPictureBox1.Image = byteArrayToImage(bytImage);
                    // Stretching is set again whichever source supplied the image.
                    xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                    // Unlike xrPictureBox1, this box always gets table 4's bytes, with no check
                    // for other logo sources.
                    xrPictureBox2.Image = byteArrayToImage(bytLogo);

                    // Table 2 is the parent in both relations, and ParentDataTable and table 1 are
                    // the children. With the default constraints, Add requires iWClientID to be
                    // unique in table 2 and every non-null child value to match a parent row, or
                    // it throws.
                    DataRelation relation = new DataRelation("Relation", loData.Tables[2].Columns["iWclientId"], loData.Tables["ParentDataTable"].Columns["iWclientId"]);
                    DataRelation relation1 = new DataRelation("Relation1", loData.Tables[2].Columns["iWclientId"], loData.Tables[1].Columns["iWclientId"]);

                    loData.Relations.Add(relation);
                    loData.Relations.Add(relation1);

                    if (modUser.FirmNumber == 12402)
                    {
                        xrLabel35.Visible = false; ctxtDirector1.Visible = false; ctxtDirector2.Visible = false; ctxtDirector3.Visible = false; ctxtDirector4.Visible = false; ctxtDirector5.Visible = false;
                    }
                    // The relations are added before the report is bound, so the sub-reports can
                    // resolve "Relation" as a DataMember path on this DataSet.
                    this.DataSource = loData;


                    // Both sub-reports take the same path, so each shows the ParentDataTable rows
                    // linked to the current table-2 row.
                    _SubLot1.DataMember = "Relation";
                    _SubLot1.DataSource = this.DataSource;

                    _SubLot2.DataMember = "Relation";
                    _SubLot2.DataSource = this.DataSource;

                    // Each pRepon value maps to one or two ascending group fields. A value that
                    // matches none of them adds no grouping.
                    if (Parameters["pRepon"].Value.ToString().Trim() == "InspectMainLotNo")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("iWClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (Parameters["pRepon"].Value.ToString().Trim() == "ReportMfg_CompanySeqDayBill")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("txtMfgrCompName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (Parameters["pRepon"].Value.ToString().Trim() == "manuwiseCertNo")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("cLotNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("iWClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (Parameters["pRepon"].Value.ToString().Trim() == "LotWiseRdDated")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("cLotNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("txtMfgrCompName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (Parameters["pRepon"].Value.ToString().Trim() == "LotWiseRdDatedER")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("txtMfgrName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("iWClientID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (Parameters["pRepon"].Value.ToString().Trim() == "MfgrNameCompName")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("txtMfgrName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("txtMfgrCompName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }
                    else if (Parameters["pRepon"].Value.ToString().Trim() == "manuwiseamt")
                    {
                        Group1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("cManufNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    }

                    // Value.ToString throws if the parameter value is null; an empty or
                    // whitespace-only clause leaves FilterString unchanged.
                    string filterclaus = Parameters["pWhereClause"].Value.ToString();

                    if (!string.IsNullOrEmpty(filterclaus.Trim()))
                    {
                        // The clause is joined in directly and must supply its own operators. For
                        // example, " And [cLotNo]='5' And " yields "[cCert_Editing]='N' And
                        // [cLotNo]='5' And [lAmendCert]='N' ".
                        this.FilterString = "[cCert_Editing]='N'" + filterclaus + "[lAmendCert]='N' ";
                    }
                    
                }
            }
            catch (Exception ex)
            {
                
            }
        }
        #endregion

    }
}
