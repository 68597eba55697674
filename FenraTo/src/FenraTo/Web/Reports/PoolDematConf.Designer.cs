using System;
using System.Data;
using ExtensionMethods;

namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf : DevExpress.XtraReports.UI.XtraReport
    {
        private void Reports_DataSourceDemanded(object sender, System.EventArgs e)
        {
            DateTime FromDate = Convert.ToDateTime(c4007bb623318eac17d3df9441ab217be.Value);
            DateTime ToDate = Convert.ToDateTime(c1c5cf8257af8b82728a270a73dc2cdf7.Value);
            ctxtFromToDate.Text = "Period From" + FromDate.ToString("dd/MM/yyyy") + " To " + ToDate.ToString("dd/MM/yyyy") + " as on " + c377c45b01fba439a7b147be0178681d2.Value.ToString().Trim();

            if (Convert.ToString(base.Parameters["param_sFileName"].Value) != string.Empty)
            {
                System.Xml.XmlReaderSettings loXmlSettings = new System.Xml.XmlReaderSettings
                {
                    DtdProcessing = System.Xml.DtdProcessing.Ignore,
                    XmlResolver = null
                };
                string lcClientCode = Convert.ToString(ccece819277272959676005d525cfbe8b.Value);
                if (!string.IsNullOrWhiteSpace(lcClientCode))
                {
                    DataSet loSource = new DataSet();
                    using (System.Xml.XmlReader loReader = System.Xml.XmlReader.Create(BLL.bllBase.getDownloadPath("", false) + base.Parameters["param_sFileName"].Value.ToString(), loXmlSettings))
                        loSource.ReadXml(loReader);

                    string lcFilterCode = lcClientCode.Replace("'", "''");

                    DataRow[] loClientRows = loSource.Tables[0].Select("Client_Code = '" + lcFilterCode + "'");
                    DataTable loClient = loClientRows.Length != 0 ? loClientRows.CopyToDataTable() : loSource.Tables[0].Clone();

                    DataRow[] loDetailRows = loSource.Tables[1].Select("BO_Client_Code = '" + lcFilterCode + "'");
                    DataTable loDetail = loDetailRows.Length != 0 ? loDetailRows.CopyToDataTable() : loSource.Tables[1].Clone();

                    DataTable loUserDetails = loSource.Tables[2].Select().CopyToDataTable();
                    DataTable loCompany = loSource.Tables[3].Select().CopyToDataTable();

                    DataRow[] loAccessRows = loSource.Tables[4].Select("Access_Client_Code = '" + lcFilterCode + "'");
                    DataTable loAccess = loAccessRows.Length != 0 ? loAccessRows.CopyToDataTable() : loSource.Tables[4].Clone();

                    moRpt = new DataSet();
                    moRpt.Tables.Add(loClient);
                    moRpt.Tables.Add(loDetail);
                    moRpt.Tables.Add(loUserDetails);
                    moRpt.Tables.Add(loCompany);
                    moRpt.Tables.Add(loAccess);
                    moRpt.Tables[0].TableName = "tbl_DPBO";
                    moRpt.Tables[1].TableName = "tbl_DPBO_Detail";
                    moRpt.Tables[2].TableName = "tbl_UserDetails";
                    moRpt.Tables[3].TableName = "tbl_Company";
                    moRpt.Tables[4].TableName = "tbl_DPBO_Access";

                    DataRelation loDetailRelation = new DataRelation("tbl_DPBO_ID", moRpt.Tables["tbl_DPBO"].Columns["DPBO_ID"], moRpt.Tables["tbl_DPBO_Detail"].Columns["DPBO_Ref_ID"]);
                    DataRelation loAccessRelation = new DataRelation("tbl_DPBO_ID_Access", moRpt.Tables["tbl_DPBO"].Columns["DPBO_ID"], moRpt.Tables["tbl_DPBO_Access"].Columns["Access_DPBO_ID"]);
                    moRpt.Relations.Add(loDetailRelation);
                    moRpt.Relations.Add(loAccessRelation);
                }
                else
                {
                    moRpt = new DataSet();
                    using (System.Xml.XmlReader loReader = System.Xml.XmlReader.Create(BLL.bllBase.getDownloadPath("", false) + base.Parameters["param_sFileName"].Value.ToString(), loXmlSettings))
                        moRpt.ReadXml(loReader);
                }
            }

            string lcClientLogoFile;
            lcClientLogoFile = HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            if (!string.IsNullOrWhiteSpace(lcClientLogoFile))
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = lcClientLogoFile;

                if (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "BM32")
                {
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.LocationFloat = new DevExpress.Utils.PointFloat(11.79361F, 30.37833F);
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.StylePriority.UseBorders = false;
                }
                else
                {
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.LocationFloat = new DevExpress.Utils.PointFloat(11.79361F, 30.37833F);
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.SizeF = new System.Drawing.SizeF(165.6644F, 60.29168F);
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    this.c1c37e8d1afac91ac8e6ce7a2f308af8e.StylePriority.UseBorders = false;
                }
            }

            this.DataSource = this.moRpt;
            cf49403adbff186e337169e9a4f2f37b8.DataMember = "tbl_DPBO_ID";
            c6f26446da851b90a5b98a79873f2c24b.DataMember = "tbl_DPBO_ID_Access";
            cf49403adbff186e337169e9a4f2f37b8.DataSource = this.DataSource;
            c6f26446da851b90a5b98a79873f2c24b.DataSource = this.DataSource;

            if (!Convert.ToBoolean(base.Parameters["param_bGroupBy"].Value) || moRpt.Tables.Count <= 4)
                this.c6f26446da851b90a5b98a79873f2c24b.Visible = false;

            #region..... PAN NO  ......
            lcCompanayPANNo = moRpt.Tables["tbl_Company"].Rows[0]["PAN_No"].ToString().Trim();
            lcHeaderLine = moRpt.Tables["tbl_Company"].Rows[0]["Header_Line"].ToString().Trim();
            lcFooterLine1 = moRpt.Tables["tbl_Company"].Rows[0]["Footer_Line1"].ToString().Trim();
            lcFooterLint2 = moRpt.Tables["tbl_Company"].Rows[0]["Footer_Line2"].ToString().Trim();
            lcFooterLint3 = moRpt.Tables["tbl_Company"].Rows[0]["Footer_Line3"].ToString().Trim();
            lcComplianceOfficer = moRpt.Tables["tbl_UserDetails"].Rows[0]["ComplianceOfficer"].ToString().Trim();
            lcComplianceEmailId = moRpt.Tables["tbl_UserDetails"].Rows[0]["ComplianceEmailId"].ToString().Trim();
            lcComplianceContact = moRpt.Tables["tbl_UserDetails"].Rows[0]["ComplianceContact"].ToString().Trim();
                        
            xrlblPanComp.Text = lcCompanayPANNo;
            #endregion

            if (c6c6aa017fe386c1ca269733daa6fc8cf.Value != null)
                ctxtCompanyName.Text = c6c6aa017fe386c1ca269733daa6fc8cf.Value.ToString();

            string lcComplianceOfficer1 = string.Empty;
            string lcComplianceContact1 = string.Empty;
            string lcComplianceEmailId1 = string.Empty;
            if (lcComplianceOfficer != string.Empty)
                lcComplianceOfficer1 = lcComplianceOfficer;

            if (lcComplianceContact != string.Empty)
                lcComplianceContact1 = lcComplianceContact;

            if (lcComplianceEmailId != string.Empty)
                lcComplianceEmailId1 = lcComplianceEmailId;

            ctxtComplianceOfficer.Text = lcComplianceOfficer1;
            ctxtComplianceContact.Text = lcComplianceContact1;
            ctxtComplianceEmail.Text = lcComplianceEmailId1;
            if (lcFooterLine1 == string.Empty)
                xrLabel25.Text = "Thanks for being associated with us since last * years. We look forward to retain our business relationships for the years to come";
            else
                xrLabel25.Text = lcFooterLine1 + "\n" + lcFooterLint2 + "\n" + lcFooterLint3;
            if (lcHeaderLine == string.Empty)
                xrLabel24.Text = "Our trading members have sent us the below transactions during the above period as confirmation for your routing.";
            else
                xrLabel24.Text = lcHeaderLine;

            #region ......2024_09_04......
            if (Convert.ToString(base.Parameters["param_sClientCode"].Value) != "All")
            {
                this.xrLabel57.Visible = false;
                this.xrLabel58.Visible = false;
                this.xrLabel65.Visible = false;
                this.xrClientSig.Visible = false;
                this.xrLabel66.Visible = false;
                this.xrLabel9.Visible = false;
                this.xrLabel59.Visible = false;
                this.xrLabel60.Visible = false;
                this.xrLabel61.Visible = false;
                this.xrLblPanClient.Visible = false;

                this.xrLabel62.Visible = false;
                this.xrlblPanComp.Visible = false;
            }
            #endregion
        }

        private void xrLblPanClient_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string lcPanNo = xrLblPanClient.Text;
            if (!string.IsNullOrWhiteSpace(lcPanNo))
            {
                lcPanNo = lcPanNo.Trim();
                if (lcPanNo.Length >= 4)
                    xrLblPanClient.Text = lcPanNo.Substring(0, 2) + new string('*', lcPanNo.Length - 4) + lcPanNo.Substring(lcPanNo.Length - 2, 2);
            }
        }
        private void xrEmail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrEmail.Text))
            {
                string lcEmailid = xrEmail.Text.Trim();

                if (lcEmailid.Length > 0)
                {
                    // Find the index of "@" in the email ID
                    int atIndex = lcEmailid.IndexOf('@') + 1;

                    // Extract the part before "@"
                    if (atIndex > 0)
                    {
                        string beforeAt = lcEmailid.Substring(0, atIndex - 1);
                        string afterAt = lcEmailid.Substring(atIndex - 1);
                        // Keep the first character before "@" and mask the rest with asterisks
                        xrEmail.Text = beforeAt.Substring(0, 1) + new string('*', beforeAt.Length - 1) + afterAt;
                    }
                }
            }
        }
        private void xrMobile_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrMobile.Text))
            {
                string lcMobileNumber = xrMobile.Text.Trim();
                string lcLastFourDigits = lcMobileNumber.Length > 4 ? lcMobileNumber.Substring(lcMobileNumber.Length - 4) : "";

                if (lcMobileNumber.Length >= 5)
                {
                    xrMobile.Text = new string('*', lcMobileNumber.Length - 4) + lcLastFourDigits;
                }
            }
        }

        #region ·········Designer generated code·········

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
