/*
 * Builds the data for a contract report when the report asks for it: the data comes from a dataset
 * passed to the constructor, or from an XML file named by a report parameter. Both constructors
 * subscribe Report_DataSourceDemanded, which does all the work in a fixed order. It loads the
 * data, fills the header and signature controls from the first rows of MemSettingData and
 * MarginRangeData, and links ParticipantData to its child tables by ParticipantCode. It then binds
 * detail bands to those links, adds grouping from the ClientSortingOrder parameter and, when a
 * FilterString parameter is given, limits the report to one participant code.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Model;
using System.Data;
using System.Web;
using System.Collections.Generic;

namespace FenraTo.Web.Reports
{
    public partial class RALRATIX_MutualContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Holds every table the handler reads. It is filled by copying from the second
        /// constructor, or read from XML in the handler when it still has no tables, and it finally
        /// becomes the report's DataSource.
        /// </summary>
        DataSet dsMain = new DataSet();
        string sMemberID = string.Empty;
        string sMemberLogin = string.Empty;
        string sAccountTypeID = string.Empty;
        string sAccountTypeAbbr = string.Empty;
        string strCompanyName = string.Empty;
        string sSegmentTypeAbbr = string.Empty;
        string sExchangeAbbr = string.Empty;
        string sSegmentMemberId = string.Empty;
        string strCompanyPAN = string.Empty;
        string strPlaceInstalled = string.Empty;
        string sLTD = string.Empty;
        string sPrevBal = string.Empty;
        string sCurrBal = string.Empty;
        string strPAN = string.Empty;
        string strTAN = string.Empty;
        string strAuthorizedSignatory1 = string.Empty;
        string strAuthorizedSignatory2 = string.Empty;
        string strGSTNo = string.Empty;
        string sNSECPlace = string.Empty;
        string strEmailID = string.Empty;
        string strCompanyAddress = string.Empty;
        string sCMemID = string.Empty;
        string sPrintCurrentDate = string.Empty;
        double dLedgerBalance = 0;

        string strCompanyCity = string.Empty;
        string strCompanyPinCode = string.Empty;
        string strSecondPartyName = string.Empty;
        string strNameOfDirector1 = string.Empty;
        string strNameOfDirector2 = string.Empty;
        string strCompanyState = string.Empty;
        string strCompanyCountry = string.Empty;
        string strCMembershipIDNSE = string.Empty;
        string strCMembershipIDNCDEX = string.Empty;
        string strCMembershipIDMCX = string.Empty;
        string strCompanyWebSite = string.Empty;
        string strCMembershipIDBSE = string.Empty;
        string sPANTAN = string.Empty;
        double dCollateral = 0;
        int iCreditDays = 0;
        int iMarginType = 0;
        double dRangeValue = 0;
        double dInterest = 0;
        double dDSC = 0;
        double dDTC = 0;


        double dNetBroking = 0;
        double exDTR = 0;
        double dAdjustment = 0;
        double dBrokerage = 0;
        double dBrokDiff = 0;
        double dOtherAdj = 0;
        double dMarginOblg = 0;
        double dMarginOblgComm = 0;
        double dMarginPledged = 0;
        double dPennalty = 0;
        double dCTTNSEC = 0;

        int[] aModeLockInAgainstFO = new int[] { };
        string sLoCompanyDetail = "";
        /// <summary>
        /// Both constructors replace this instance with the result of AppUser.GetUserObj.
        /// </summary>
        modUser mUser = new modUser();
        private System.ComponentModel.IContainer components = null;

        #region constructors

        /// <summary>
        /// Leaves dsMain empty, so the handler must load the data from the XML file named by a
        /// parameter.
        /// </summary>
        public RALRATIX_MutualContract()
        {
            InitializeComponent();
            base.RequestParameters = false;
            mUser = AppUser.GetUserObj();
            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);

        }

        /// <summary>
        /// Stores a copy of the given dataset, so the column renames and relations added later in
        /// the handler do not change the caller's dataset. The image from the stream is set only
        /// for a non-empty stream, and the handler later assigns this same picture box again from
        /// the COLogo bytes.
        /// </summary>
        public RALRATIX_MutualContract(modUser _modUser, DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str)
        {
            InitializeComponent();
            sLoCompanyDetail = loCompanyDetails;
            dsMain = new DataSet();
            dsMain = _dataSet.Copy();
            base.RequestParameters = false;
            mUser = AppUser.GetUserObj();
            if(str != null && str.Length >0)
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = System.Drawing.Image.FromStream(str);
            }
            this.DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The steps must run in this order: load the data, read the settings, rename the columns,
        /// add the relations, and only then bind DataMember names. The bindings name the relations,
        /// so they only resolve after the relations exist.
        /// </summary>
        void Report_DataSourceDemanded(object sender, EventArgs e)
        {
           
            #region Read Company Info from XML

            llCompanyInfo();

            #endregion

            // The XML file is read only when no tables were supplied and the parameter is not
            // empty. Path.GetFileName keeps only the file name, so a value such as C:\x\abc.xml
            // resolves to abc.xml inside the download folder.
            if (dsMain.Tables.Count < 1 && Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString() != "")
            {
                dsMain = new DataSet();
                System.Data.XmlReadMode xm = dsMain.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(c7bb78d19c512dc3aa26a3d910342b0f8.Value).ToString()));
            }

            #region createdSignatureForPrint

            // A value of 1 switches both signature labels to the digitally-signed text and shows
            // three more labels; any other number leaves the designer defaults.
            if (Convert.ToInt64(Parameters["createdSignatureForPrint"].Value) == 1)
            {
                this.xrLabel41.Text = "(Digitally Signed)";
                this.xrLabel50.Text = "(Digitally Signed)";
                this.xrLabel19.Visible = true;
                this.xrLabel20.Visible = true;
                this.xrLabel21.Visible = true;
            }

            #endregion

            byte[] os = null;
            byte[] ott = null;

            // Only the first settings row is used. The MemSettingData table must be present,
            // because the indexer returns null for a missing table and the Rows access would then
            // throw.
            DataTable dtMemSettings = dsMain.Tables["MemSettingData"];
            if (dtMemSettings.Rows.Count > 0)
            {
                cd8f48a3ab2bc41436d605bdabef938f8.Value = dtMemSettings.Rows[0]["ClientCheckerMaker"].ToString();
                ctxtCorporateOfficeAddress.Text = dtMemSettings.Rows[0]["COCorpOffAddress"].ToString();
                ctxtOfficeAddress.Text = dtMemSettings.Rows[0]["COOffAddress"].ToString();
                ctxtComplianceOfficer.Text = dtMemSettings.Rows[0]["COComplianceOfficer"].ToString();
                ctxtCompanyWebSite.Text = dtMemSettings.Rows[0]["COWebsite"].ToString();
                ctxtCompanyEmailID.Text = "Email ID : " + Convert.ToString(dtMemSettings.Rows[0]["COEmail"]);

                os = BLL.bllBase.Byte(dtMemSettings.Rows[0]["COLogo"]);
                ott = BLL.bllBase.Byte(dtMemSettings.Rows[0]["COSign"]);
            }
            // These two lines also run when there are no settings rows, and then they pass null
            // byte arrays.
            c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = byteArrayToImage(os);
            c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(ott);

            // With no branch product rows the handler returns before it adds relations, binds
            // data, groups or filters, so none of those steps are applied.
            if (!(dsMain.Tables["Mem_BranchProdData"].Rows.Count > 0))
            {

                return;
            }
            
            #region Rename Branch and Member

            // This is for exchange reports, they uses combined participant. So we renaming it to show its working perfectly
            if (dsMain.Tables["MemberData"].Columns.Contains("CombineParticpant"))
            {
                // When MemberData has the combined column, OTPData, MarginData and CtclData must
                // also exist, since each is renamed without a check. Renaming CtclData lets the
                // relation code below find ParticipantData in either layout.
                dsMain.Tables["MemberData"].Columns["CombineParticpant"].ColumnName = "ParticipantCode";
                dsMain.Tables["OTPData"].Columns["CombineParticpant"].ColumnName = "ParticipantCode";
                dsMain.Tables["MarginData"].Columns["CombineParticpant"].ColumnName = "ParticipantCode";
                dsMain.Tables["CtclData"].TableName = "ParticipantData";
            }

            #endregion

            #region data relation
            // All three relations use ParticipantData.ParticipantCode as the parent key. With the
            // default constraints, adding them needs unique parent codes and a matching parent for
            // every child code, or Relations.Add throws. Each relation name can be added only once
            // per DataSet.
            DataRelation rel1 = new DataRelation("MargDailyTrans", dsMain.Tables["ParticipantData"].Columns["ParticipantCode"], dsMain.Tables["Mem_BranchProdData"].Columns["ParticipantCode"]);
            DataRelation rel2 = new DataRelation("MargDailyTrans1", dsMain.Tables["ParticipantData"].Columns["ParticipantCode"], dsMain.Tables["OTPData"].Columns["ParticipantCode"]);
            DataRelation rel3 = new DataRelation("MargDailyTrans2", dsMain.Tables["ParticipantData"].Columns["ParticipantCode"], dsMain.Tables["MarginData"].Columns["ParticipantCode"]);

            dsMain.Relations.Add(rel1);
            dsMain.Relations.Add(rel2);
            dsMain.Relations.Add(rel3); 
            #endregion

           
            #region Read Fields
            // All values come from row 0 of MarginRangeData, so an empty table throws here.
            // RangeValue must be text that parses as a double.
            dRangeValue = Convert.ToDouble(dsMain.Tables["MarginRangeData"].Rows[0]["RangeValue"].ToString().Trim());
            sNSECPlace = "NSE - " + dsMain.Tables["MarginRangeData"].Rows[0]["NSECPlace"].ToString().Trim();
            sPrintCurrentDate = "Date Printed : " + dsMain.Tables["ParticipantData"].Rows[0]["PrintCurrentDate"].ToString().Trim();
            sCMemID = "NSE - " + dsMain.Tables["MarginRangeData"].Rows[0]["CMembershipIDNSE"].ToString().Trim();
            // For example, NSECPlace "P", printed date "D" and membership "M" produce "NSE - P,
            // Date Printed : D, NSE - M".
            ctxtTradingMemberID.Text = sNSECPlace + ", " + sPrintCurrentDate + ", " + sCMemID;
            strCMembershipIDBSE = dsMain.Tables["MarginRangeData"].Rows[0]["CMembershipIDBSE"].ToString().Trim();
            sPANTAN = " | TAN : " + dsMain.Tables["MarginRangeData"].Rows[0]["CMembershipTAN"].ToString().Trim();
            
            strCompanyName = dsMain.Tables["MarginRangeData"].Rows[0]["CompanyName"].ToString().Trim();
            
            strCompanyPAN = dsMain.Tables["MarginRangeData"].Rows[0]["MembershipPAN"].ToString().Trim();
            this.ctxtCompanyPANNo.Text = "PAN No : " + strCompanyPAN;
            // A database null arrives as DBNull.Value rather than C# null, so it fails this check,
            // and its ToString gives an empty string. Either way the label ends up empty.
            strAuthorizedSignatory1 = dsMain.Tables["MarginRangeData"].Rows[0]["ReportSign"] == null ? "" : dsMain.Tables["MarginRangeData"].Rows[0]["ReportSign"].ToString().Trim();
            strAuthorizedSignatory2 = dsMain.Tables["MarginRangeData"].Rows[0]["ReportSign2"] == null ? "" : dsMain.Tables["MarginRangeData"].Rows[0]["ReportSign2"].ToString().Trim();
            this.ctxtAuthorizedSignatory1.Text = strAuthorizedSignatory1;
            this.ctxtAuthorizedSignatory2.Text = strAuthorizedSignatory2;
            strPlaceInstalled = dsMain.Tables["MarginRangeData"].Rows[0]["PlaceInstalled"].ToString().Trim();
            this.ctxtPlaceInstalled.Text = strPlaceInstalled;
            // The "For" line uses the ForUserName parameter, not the company name read above.
            this.ctxtForCompanyName.Text = "For " + Convert.ToString(base.Parameters["ForUserName"].Value).ToString().Trim();
            ctxtSpecialMessage.Text = Convert.ToString(base.Parameters["SpecialMessage"].Value).ToString().Trim();
            strGSTNo = "GST No:" + dsMain.Tables["MarginRangeData"].Rows[0]["NSECPlace"].ToString().Trim();
            #endregion

            #region dataSources

            // The two bands are bound by relation name, so they list the Mem_BranchProdData and
            // MarginData rows that belong to each ParticipantData row.
            base.DataSource = dsMain; 
            
            c73ccb0299901440ef26921d6c0f95253.DataMember = "MargDailyTrans"; 
            
            c73ccb0299901440ef26921d6c0f95253.DataSource = DataSource; 
            
            c759b72898b3309ad2cc6de8c5bf27ef4.DataMember = "MargDailyTrans2"; 
            c759b72898b3309ad2cc6de8c5bf27ef4.DataSource = DataSource; 
            #endregion

            #region Group Fields


            // Only the first value that matches adds group fields, and an unknown value adds none.
            // Where two fields are added, the second nests inside the first: for example,
            // SegmentClientName groups by Segment and then by ClientName within each segment.
            if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "ClientCode")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ParticipantCode", XRColumnSortOrder.Ascending) });

            }
            else if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "entity")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ClientName", XRColumnSortOrder.Ascending) });
            }
            else if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "ClientNameContractParticipant")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ClientName", XRColumnSortOrder.Ascending) });
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ParticipantName", XRColumnSortOrder.Ascending) });
            }
            else if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "SegmentClientName")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("Segment", XRColumnSortOrder.Ascending) });
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ClientName", XRColumnSortOrder.Ascending) });
            }
            else if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "ContractParticipantClientCode")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ParticipantName", XRColumnSortOrder.Ascending) });
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ParticipantCode", XRColumnSortOrder.Ascending) });
            }
            else if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "ContractParticipantClientName")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ParticipantName", XRColumnSortOrder.Ascending) });
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("ClientName", XRColumnSortOrder.Ascending) });
            }
            else if (Convert.ToString(Parameters["ClientSortingOrder"].Value).Trim() == "Branch")
            {
                c74070eff9e2d2f40d7bef69a0a099c22.GroupFields.AddRange(new GroupField[] { new GroupField("BranchCode", XRColumnSortOrder.Ascending) });
            }
            #endregion
            #region Filter String
            // A value that is only whitespace applies no filter, but a non-blank value is used
            // untrimmed. Single quotes are doubled to keep the literal intact, so O'Neil becomes
            // [ParticipantCode] = 'O''Neil'.
            string FilterStrings = Convert.ToString(Parameters["FilterString"].Value);
            if (!string.IsNullOrEmpty(FilterStrings.Trim()))
            {
                this.FilterString = "[ParticipantCode] = '" + FilterStrings.Replace("'", "''") + "'";
            }
            #endregion
        }

        #endregion
    }
}
