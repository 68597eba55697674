/*
 * Fills a DevExpress contract report from an XML data set in its BeforePrint handler and resets
 * footer counters around the report footer. The XML is read from the path in gvReportXML, or else
 * from the same file name under the download folder. Company, director, signatory and address
 * fields come from the first rows of named tables. Three relations are added from NVC_Parent so
 * that bands can bind to them by name. The TableType parameter then picks the group fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using FenraTo.Web;
using System.Data.SqlClient;
using System.IO;
using BLL;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FenraTo.Web.Reports
{
    public partial class IXTAVELContract : SolvoRa.Report.ReportBase 
    {
        /// <summary>
        /// Fills the whole report from the XML named by gvReportXML before printing. Any exception
        /// is passed on to the caller, so a missing table or column stops the fill at that step
        /// and the caller learns of it.
        /// </summary>
        private void IXTAVELReport_BeforePrint(object sender, System.EventArgs e)
        {
            string firmnumber;
            try
            {
                // HideAll runs before any control is filled, so the visibility changes made
                // further down are applied after it.
                HideAll();
                firmnumber = EmployeeStatusRecord.FirmNumber;
                // The URL logo is set only when a non-blank URL comes back. When NVC_Parent1 has a
                // row, the Image taken from its bytes is also assigned further down.
                string ImgURL = ExtensionMethods.HelperMethods.ClientLogoUrl(firmnumber);
                if (!string.IsNullOrWhiteSpace(ImgURL))
                    ctxtLogoCompany.ImageUrl = ImgURL;
                
                DataSet XmlDataset = new DataSet();
                // ReadXml treats the parameter value as a file path or URL.
                XmlReadMode xx = XmlDataset.ReadXml(Convert.ToString(gvReportXML.Value.ToString()));
                // The retry is skipped for an empty parameter, so an empty value leaves an empty
                // DataSet and the NVC_Company lookup below throws.
                if (XmlDataset.Tables.Count < 1 && gvReportXML.Value.ToString() != "")
                {
                    XmlDataset = new DataSet();
                    // Only the file name of the parameter is kept and added to the download path.
                    // For example, a value of "C:\temp\a.xml" becomes the download path followed
                    // by "a.xml".
                    XmlReadMode xx1 = XmlDataset.ReadXml(BLL.bllBase.getDownloadPath("", false) + Path.GetFileName(Convert.ToString(gvReportXML.Value.ToString())));
                }
                // An empty NVC_Company table ends the fill here, leaving the controls as HideAll
                // set them and the report with no DataSource.
                if (XmlDataset.Tables["NVC_Company"].Rows.Count <= 0)
                    return;
                byte[] picByteArray = null;
                byte[] picSignByteArray = null;
                // Header fields come from the first row of NVC_Parent1, so any later rows are
                // ignored.
                DataTable dtcompany = XmlDataset.Tables["NVC_Parent1"];
                if (dtcompany.Rows.Count > 0)
                {
                    ctxtCompanyName.Value = Convert.ToString(dtcompany.Rows[0]["Company_Name"]);
                    ctxtCorporateOfficeAddress.Text = Convert.ToString(dtcompany.Rows[0]["FirmNumber"]);
                    ctxtOfficeAddress.Text = Convert.ToString(dtcompany.Rows[0]["FirmNumber"]);
                    ctxtCompanyWebSite.Text = (dtcompany.Rows[0]["Website"].ToString().ToUpper().Contains("HTTP") ? "" : "http://") + dtcompany.Rows[0]["Website"].ToString();
                    ctxtCompanyEmailID.Text = "E:" + Convert.ToString(dtcompany.Rows[0]["EmailID"]);


                    // Both images come from byte columns of the same row and replace any logo
                    // loaded from the URL earlier.
                    picByteArray = BLL.bllBase.Byte(dtcompany.Rows[0]["handwriteLogo"]);
                    picSignByteArray = BLL.bllBase.Byte(dtcompany.Rows[0]["SingImage"]);
                    ctxtLogoCompany.Image = byteArrayToImage(picByteArray);
                    ctxtSignCompany.Image = byteArrayToImage(picSignByteArray);
                }
              
                // The renames run before the relations are built, so NVC_Parent and all three
                // child tables refer to the key column by the same name, EId.
                XmlDataset.Tables["NVC_EmployeeDet"].Columns["EmpId"].ColumnName = "EId"; //changing Column name to support releatio
                XmlDataset.Tables["NVC_DesignationDet"].Columns["EmpId"].ColumnName = "EId";//changing Column name to support releatio
                DataRelation relParent1Chaild1, relParent1Chaild2, relParent1Chaild3;
                // All three relations share NVC_Parent.EId as the parent key. DataRelation checks
                // by default that every child key has a parent row, so an unmatched EId in a child
                // table makes Relations.Add fail.
                relParent1Chaild1 = new DataRelation("NVC_EMPDesignDetails", XmlDataset.Tables["NVC_Parent"].Columns["EId"], XmlDataset.Tables["NVC_Company"].Columns["EId"]);
                relParent1Chaild2 = new DataRelation("NVC_EMPDesignDetails2", XmlDataset.Tables["NVC_Parent"].Columns["EId"], XmlDataset.Tables["NVC_EmployeeDet"].Columns["EId"]);
                relParent1Chaild3 = new DataRelation("NVC_EMPDesignDetails3", XmlDataset.Tables["NVC_Parent"].Columns["EId"], XmlDataset.Tables["NVC_DesignationDet"].Columns["EId"]);
                XmlDataset.Relations.Add(relParent1Chaild1);
                XmlDataset.Relations.Add(relParent1Chaild2);
                XmlDataset.Relations.Add(relParent1Chaild3);

                // Each director name is read from row 0 of NVC_DT, so an empty NVC_DT table throws
                // here.
                dr1strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["Director1"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["Director1"].ToString().Trim();
                dr2strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["Director2"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["Director2"].ToString().Trim();
                dr3strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["Director3"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["Director3"].ToString().Trim();
                dr4strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["Director4"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["Director4"].ToString().Trim();
                dr5strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["Director5"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["Director5"].ToString().Trim();
                ctxtDirector1.Text = dr1strB.Trim() == "" ? "" : dr1strB.Trim();
                ctxtDirector2.Text = dr2strB.Trim() == "" ? "" : dr2strB.Trim();
                ctxtDirector3.Text = dr3strB.Trim() == "" ? "" : dr3strB.Trim();
                ctxtDirector4.Text = dr4strB.Trim() == "" ? "" : dr4strB.Trim();
                ctxtDirector5.Text = dr5strB.Trim() == "" ? "" : dr5strB.Trim();

                // The four signatory fields are filled from the directorpan1 to directorpan4
                // columns of the same first row.
                as1strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan1"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan1"].ToString().Trim();
                as2strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan2"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan2"].ToString().Trim();
                as3strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan3"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan3"].ToString().Trim();
                as4strB = (XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan4"]) == null ? "" : XmlDataset.Tables["NVC_DT"].Rows[0]["directorpan4"].ToString().Trim();
                ctxtAuthorizedSignatory1.Text = as1strB.Trim() == "" ? "" : as1strB.Trim();
                ctxtAuthorizedSignatory2.Text = as2strB.Trim() == "" ? "" : as2strB.Trim();
                ctxtAuthorizedSignatory3.Text = as3strB.Trim() == "" ? "" : as3strB.Trim();
                ctxtAuthorizedSignatory4.Text = as4strB.Trim() == "" ? "" : as4strB.Trim();

                // The pin is given a leading dash before it goes into the label. For example, pin
                // "400001", city "Pune" and country "India" give "-400001 , Pune , India".
                pin = "-" + XmlDataset.Tables["NVC_DT"].Rows[0]["pin"].ToString().Trim();
                state = XmlDataset.Tables["NVC_DT"].Rows[0]["state"].ToString().Trim();
                cuntry = XmlDataset.Tables["NVC_DT"].Rows[0]["country"].ToString().Trim();
                city = XmlDataset.Tables["NVC_DT"].Rows[0]["city"].ToString().Trim();
                xrLabel7.Text = pin + " , " + city + " , " + cuntry;




                gss = XmlDataset.Tables["NVC_DT"].Rows[0]["GSTreg1"].ToString().Trim();
                // The GSTreg1 value is shown in the place-installed field.
                ctxtPlaceInstalled.Text = gss;

                geds = XmlDataset.Tables["NVC_DT"].Rows[0]["PanNo"].ToString().Trim();
                ctxtCompanyPANNo.Text = "PAN No. : " + geds;

                // Both parameter values are trimmed. The company name gets a "For " prefix.
                ctxtForCompanyName.Text = "For " + this.Parameters["gvForCompanyName"].Value.ToString().Trim();
                ctxtSpecialMessage.Text = this.Parameters["pSpecialMessage"].Value.ToString().Trim();
                // For this one firm number, the label and all five director fields are hidden
                // after they have been filled.
                if (EmployeeStatusRecord.FirmNumber == "NM0001")
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                }
                // The relation names must already be in XmlDataset.Relations when they are set as
                // DataMember. relParent follows the NVC_Parent to NVC_Company relation, and
                // relationship follows the NVC_Parent to NVC_DesignationDet relation.
                this.DataSource = XmlDataset;
                relParent.DataMember = "NVC_EMPDesignDetails";
                relParent.DataSource = this.DataSource;
                relationship.DataMember = "NVC_EMPDesignDetails3";
                relationship.DataSource = this.DataSource;
                // TableType picks the grouping, from "1" to "7". Several types group by one field
                // and then by EId or DesignationName. Any other value adds no group field, so rows
                // keep the order of the data.
                if (this.Parameters["TableType"].Value.ToString().Trim() == "1")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("EId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (this.Parameters["TableType"].Value.ToString().Trim() == "2")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DesignationName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (this.Parameters["TableType"].Value.ToString().Trim() == "3")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DepartmentName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("EId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }

                else if (this.Parameters["TableType"].Value.ToString().Trim() == "4")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DepartmentName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("DesignationName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (this.Parameters["TableType"].Value.ToString().Trim() == "5")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("FieldForceName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("EId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (this.Parameters["TableType"].Value.ToString().Trim() == "6")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("FieldForceName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("DesignationName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                else if (this.Parameters["TableType"].Value.ToString().Trim() == "7")
                {
                    TableGroup.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("State_Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                }
                // A blank or whitespace-only order text leaves FilterString as it was.
                String OrderByText = this.Parameters["gvOrderByText"].Value.ToString();
                if (!String.IsNullOrEmpty(OrderByText.Trim()))
                {
                    this.FilterString = "OrderBy? " + OrderByText + " length(1)?";
                }

            }
            catch (Exception)
            {
                // A bare throw passes the exception on and keeps its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Once the report footer has printed, these seven counters are set back to zero, so any
        /// use after it starts again from zero.
        /// </summary>
        private void ReportFooter_AfterPrint(object sender, CancelEventArgs e)
        {
            value88 = 0;
            value89 = 0;
            value90 = 0;
            value91 = 0;
            value94 = 0;
            value95 = 0;
            value96 = 0;
        }

        /// <summary>
        /// These three counters are cleared before the footer prints, while the other seven are
        /// cleared only after it. Keeping that order matters if the footer shows any of them.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            value97 = 0;
            value98 = 0;
            value99 = 0;
        }
    }
}
