/*
 * Builds a DevExpress report of delivered or received shares and loads its rows only when the
 * report asks for its data source. The constructor subscribes a handler to DataSourceDemanded.
 * That handler first decodes the serialized criteria from CustomeParameter. It then reads the row
 * data from an XML file named by the FileName parameter, turns it into entities through the
 * business layer, and filters them. Before assigning the list as the data source, it relabels,
 * rebinds and groups the shared controls according to the criteria's form type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using Serialization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;
using FenraTo.Web;
using ExtensionMethods;
using BLL;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DelSharesDemat
{
    public partial class RptDelSharesDemat : ReportBase
    {
        /// <summary>
        /// Controls created by InitializeComponent. lblUserID, lblQty, lblScripName and
        /// lblScripName5 get different fields bound per form type, so their names do not describe
        /// their content in every layout.
        /// </summary>
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private GroupHeaderBand GrpClientWise;
        private GroupHeaderBand GrpSplit;
        private GroupHeaderBand GrpHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell lblUserID;
        private XRTableCell lblQty;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell lblQtyCaption;
        private XRTableCell lblScripName5;
        private XRTableCell lblUnit;
        private XRTableCell lblScripName;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private GroupFooterBand GrpClientWiseFooter;
        private XRLine xrLine1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel lblSegShortName;
        private XRLabel lblExpDate;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel lbl3;
        private XRLabel lblOptions;
        private XRLine xrLine2;
        internal XRPictureBox pic1;
        private XRLine xrLine3;
        private XRLine xrLine4;
        private XRTableCell lblNetPrice;
        private XRTableCell lbl5;

        MemoryStream stream = null;

        string strClientwiseGroup = "";

        private IContainer components = null;

        public RptDelSharesDemat()
        {
            InitializeComponent();
            // CurrentUser must be set before the data handler runs, because the handler uses its
            // FirmNumber for the logo and passes the user to the business layer.
            CurrentUser = AppUser.GetUserObj();
            // Loading is deferred to this event, so the parameter values read by the handler are
            // taken when the report requests data rather than at construction.
            DataSourceDemanded +=RptDelSharesDemat_DataSourceDemanded;
        }

        void RptDelSharesDemat_DataSourceDemanded(object sender, EventArgs e)
        {
            string sFirmNumberJpg = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // With no logo URL, pic1 keeps whatever image settings InitializeComponent gave it.
            if (!string.IsNullOrWhiteSpace(sFirmNumberJpg))
            {
                pic1.ImageUrl = sFirmNumberJpg;
                pic1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            
            DelSharesDematCriteria objNDCriteria = new DelSharesDematCriteria();

            // The criteria arrive as Base64 text of a serialized object. The decoded bytes are
            // deserialized and cast, which replaces the instance created above. A value that does
            // not deserialize to DelSharesDematCriteria makes the cast throw.
            byte[] bytes = Convert.FromBase64String(Convert.ToString(CustomeParameter.Value));
            object stateDecode = Server.Deserialize(bytes);
            objNDCriteria = (DelSharesDematCriteria)stateDecode;

            // Only the value 1 breaks the page after each client footer except the last, so every
            // client starts on a new page. Any other value lets clients run on.
            if (objNDCriteria.PageSkipPerClient == 1)
                GrpClientWiseFooter.PageBreak = PageBreak.AfterBandExceptLastEntry;
            else
                GrpClientWiseFooter.PageBreak = PageBreak.None;

            DataTable dt = new DataTable();
            // For FileName "abc", the path is the download folder followed by "\abc_XMDATA".
            string strpath = string.Format(@"{0}", BLL.bllBase.getDownloadPath("", false)) + @"\" + Convert.ToString(FileName.Value) + "_XMDATA";
            // If the file is absent, the table stays empty and FillDelSharesDemat receives a table
            // with no rows.
            if (File.Exists(strpath))
            {
                dt.ReadXml(strpath);
            }
            List<NotionalProfitLossDerEntity> objEntity = new bllDelSharesDemat(CurrentUser).FillDelSharesDemat(dt);
            
            // Filtering applies only to the Derivative form. Contains is a case-sensitive
            // substring test, and "Received" is tested first, so a status containing both words
            // keeps long positions only. A null status or one with neither word leaves the list
            // unfiltered.
            if (objNDCriteria.FormType == FormTypeName.Derivative)
            {
                if (objNDCriteria.cDeliveryStatus != null && objNDCriteria.cDeliveryStatus.Contains("Received"))
                {
                    // cOpenPosition is trimmed and upper-cased before the comparison, so padding
                    // and letter case in the data do not stop a match.
                    objEntity = objEntity.Where(x => x.cOpenPosition.Trim().ToUpper() == ClsConstant.VALUE_LONG).ToList();
                }
                else if (objNDCriteria.cDeliveryStatus != null && objNDCriteria.cDeliveryStatus.Contains("Delivered"))
                {
                    objEntity = objEntity.Where(x => x.cOpenPosition.Trim().ToUpper() == ClsConstant.VALUE_SHORT).ToList();
                }
            }


            #region Forms

            // Both derivative forms share the same grouping and bindings. The cheque slip only
            // changes two captions and hides lblOptions and lbl3.
            if (objNDCriteria.FormType == FormTypeName.Derivative || objNDCriteria.FormType == FormTypeName.DerivativeChequeSlip)
            {
                if (objNDCriteria.FormType == FormTypeName.DerivativeChequeSlip)
                {
                    lblUnit.Text = "0";
                    lblQtyCaption.Text = "4";

                    lblOptions.Visible = lbl3.Visible = false;
                }

                // Rows inside each client group are split and sorted by scrip name.
                GroupField gfComplex = new GroupField("cScripName", XRColumnSortOrder.Ascending);
                GrpSplit.GroupFields.Add(gfComplex);
                lblUserID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "cUserID")});

                lblQty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "BuySell")});
                
                lblScripName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "SecDesc")});

                lblScripName5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "cScripName")});

                if (objNDCriteria.FormType == FormTypeName.Derivative)
                {
                    // The net price caption and the strike price cell are shown only for the
                    // Derivative form. For the cheque slip they keep their designed visibility.
                    lblNetPrice.Visible = lbl5.Visible =  true;

                    lbl5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "StrikePrice")});
                }


            }
            else if (objNDCriteria.FormType == FormTypeName.DelSharesDelivery)
            {
                // The delivery form splits rows by BuySell and binds the same cells to different
                // fields; for example, lblUserID shows SecDesc here instead of cUserID.
                GroupField gfComplex = new GroupField("BuySell", XRColumnSortOrder.Ascending);
                GrpSplit.GroupFields.Add(gfComplex);

                // Captions are rewritten to match the fields this form binds.
                lblSegShortName.Text = "Segment Name";
                lblExpDate.Text = "Exp Date";
                lblUnit.Text = "Security Code";
                lblQtyCaption.Text = "Security Name";

                lblUserID.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "SecDesc")});

                lblQty.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "cScripName")});

                lblScripName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "cUserID")});

                lblScripName5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                               new DevExpress.XtraReports.UI.XRBinding("Text", null, "BuySell")});
            }
            #endregion

            // Client grouping by code, name and segment is added for every form type. A form type
            // outside the three handled above gets this grouping, but no split group and no added
            // bindings.
            GrpClientWise.GroupFields.AddRange(new GroupField[]{
                               new GroupField("cClientCode", XRColumnSortOrder.Ascending),
                               new GroupField("cClientName", XRColumnSortOrder.Ascending),
                               new GroupField("cSegShortName", XRColumnSortOrder.Ascending)});

            // Assigned last, so the grouping and bindings are already in place when the engine
            // reads the rows.
            DataSource = objEntity;
        }

        // Wired by the designer half; the data is loaded by RptDelSharesDemat_DataSourceDemanded.
        private void Report_DataSourceDemanded(object sender, System.EventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
