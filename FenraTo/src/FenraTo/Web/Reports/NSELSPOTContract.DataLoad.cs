/*
 * Loads the bill dataset for a contract-note report and fills the header, logo, signature,
 * director and address controls from its tables. It links master rows to charge, trade and
 * performance rows through named relations and picks detail grouping from the ProductType
 * parameter. Two label handlers clear running charge totals, BeforePrint one set and SummaryReset
 * another. The report-level BeforePrint sets DataSource and creates the "charge" and "performance"
 * relations that the subreports then use as their data members.
 */
#region Using namespace

using System;
using System.ComponentModel;
using System.IO;
using BLL;
using ExtensionMethods;
using BLL;
using SolvoRa.Report;

#endregion

namespace FenraTo.Web.Reports
{
    public partial class NSELSPOTContract : ReportBase
    {
        /// <summary>
        /// Zeroes the seven running charge fields each time the label is about to print, so the
        /// next set of totals starts from zero.
        /// </summary>
        private void xrLabel7_BeforePrint(object sender, CancelEventArgs e)
        {
            cStampdutyCharge = 0;
            cBroukerageCharge = 0;
            cTransactionCharge = 0;
            cSEBICharge = 0;
            cServiceTaxCharge = 0;
            cNetPayableAmount = 0;
            cTotalCharges = 0;
        }

        /// <summary>
        /// When the label's summary restarts, only the IXVATO, VAT and IPFT totals are cleared. The
        /// other charge totals are reset in BeforePrint.
        /// </summary>
        private void xrLabel7_SummaryReset(object sender, CancelEventArgs e)
        {
            cIXVATOCharge = 0;
            cVATCharge = 0;
            cIPFTCharge = 0;
        }
        /// <summary>
        /// Report-level BeforePrint: loads data if needed, fills the static controls, builds the
        /// relations and binds the report and its subreports. It expects a dataset with the bill
        /// header, detail, trade, performance, master and parameter tables present.
        /// </summary>
        private void NSECashDealing_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                constructFooter();
                // The logo URL is looked up by firm number and applied only when it is not blank;
                // a blank result leaves the designer's ImageUrl as it was.
                var ImagerUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(clsGlobal.FirmNumber);
                if (!string.IsNullOrWhiteSpace(ImagerUrl))
                {
                    cdlogo.ImageUrl = ImagerUrl;
                }
                // Data is read from XML only when no tables are loaded yet and a file path was
                // given. Path.GetFileName keeps just the name, so a path such as
                // "C:\temp\bill.xml" is read as "bill.xml" from the download folder.
                if (frmData.Tables.Count < 1 && ParmFilePath.Value.ToString() != "")
                {
                    frmData = new System.Data.DataSet();
                    frmData.ReadXml(bllBase.getDownloadPath("", false) +
                                    Path.GetFileName(Convert.ToString(ParmFilePath.Value.ToString())));
                }

                // With no detail rows the method returns here, so the relations, DataSource and
                // grouping below are never set.
                if (frmData.Tables["tbl_XMLBillDataDtl"].Rows.Count <= 0) return;
                byte[] tmpByte = null;
                byte[] _authsignbyte = null;

                var reader = frmData.Tables["tbl_XMLBillDataHdr"];
                // Only the first header row is read; with no rows both byte arrays stay null
                // before being turned into images.
                if (reader.Rows.Count > 0)
                {
                    tmpByte = bllBase.Byte(reader.Rows[0]["ClientBill_CompanyLogo"]);
                    _authsignbyte = bllBase.Byte(reader.Rows[0]["ClientBill_AuthSignPic1"]);
                    CompanyNature.Value = Convert.ToString(reader.Rows[0]["companynature"]);
                    ctxtCorporateOfficeAddress.Text = Convert.ToString(reader.Rows[0]["ClientBill_HeadOffice"]);
                    ctxtOfficeAddress.Text = Convert.ToString(reader.Rows[0]["ClientBill_HeadOffice1"]);
                }

                cdlogo.Image = byteArrayToImage(tmpByte);
                cdSignImage.Image = byteArrayToImage(_authsignbyte);


                // Renaming the trade and performance key columns to "serial" lets all three
                // relations join on a column of the same name. This step assumes the original
                // names still exist, so the method can run only once per loaded dataset.
                frmData.Tables["tbl_XMLBillDataTrd"].Columns["TradeAccNo"].ColumnName = "serial";
                frmData.Tables["tbl_XMLBillDataPerf"].Columns["ClientCode"].ColumnName = "serial";
                // The three-argument DataRelation constructor creates constraints. Adding it
                // requires master serial values to be unique and each child serial to match a
                // master row, or Relations.Add throws.
                var parChargeCode = new System.Data.DataRelation("charge", frmData.Tables["tbl_XMLBillDataMst"].Columns["serial"], frmData.Tables["tbl_XMLBillDataDtl"].Columns["serial"]);
                var parTrad = new System.Data.DataRelation("trade", frmData.Tables["tbl_XMLBillDataMst"].Columns["serial"], frmData.Tables["tbl_XMLBillDataTrd"].Columns["serial"]);
                var parPerformance = new System.Data.DataRelation("performance", frmData.Tables["tbl_XMLBillDataMst"].Columns["serial"], frmData.Tables["tbl_XMLBillDataPerf"].Columns["serial"]);
                
                frmData.Relations.Add(parChargeCode);
                frmData.Relations.Add(parTrad);
                frmData.Relations.Add(parPerformance);

                // All broker and signature names come from the first row of tbl_NCCompParam, so
                // that table must have at least one row. A database null becomes an empty string
                // through ToString.
                _dirname1 = frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername"].ToString().Trim();
                _dirname2 = frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername1"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername1"].ToString().Trim();
                _dirname3 = frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername2"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername2"].ToString().Trim();
                _dirname4 = frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername3"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername3"].ToString().Trim();
                _dirname5 = frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername4"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["brokername4"].ToString().Trim();

                ctxtDirector1.Text = _dirname1.Trim() == "" ? "" : _dirname1.Trim();
                ctxtDirector2.Text = _dirname2.Trim() == "" ? "" : _dirname2.Trim();
                ctxtDirector3.Text = _dirname3.Trim() == "" ? "" : _dirname3.Trim();
                ctxtDirector4.Text = _dirname4.Trim() == "" ? "" : _dirname4.Trim();
                ctxtDirector5.Text = _dirname5.Trim() == "" ? "" : _dirname5.Trim();

                // Only four signatory names are read, against five director names above.
                _dirSinature1 = frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic"].ToString().Trim();
                _dirSinature2 = frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic1"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic1"].ToString().Trim();
                _dirSinature3 = frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic2"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic2"].ToString().Trim();
                _dirSinature4 = frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic3"] == null ? "" : frmData.Tables["tbl_NCCompParam"].Rows[0]["signpic3"].ToString().Trim();

                ctxtAuthorisedSignatory1.Text = _dirSinature1.Trim() == "" ? "" : _dirSinature1.Trim();
                ctxtAuthorisedSignatory2.Text = _dirSinature2.Trim() == "" ? "" : _dirSinature2.Trim();
                ctxtAuthorisedSignatory3.Text = _dirSinature3.Trim() == "" ? "" : _dirSinature3.Trim();
                ctxtAuthorisedSignatory4.Text = _dirSinature4.Trim() == "" ? "" : _dirSinature4.Trim();

                _cOffice = frmData.Tables["tbl_NCCompParam"].Rows[0]["ServiceTaxRegNumber"].ToString().Trim();

                // The second assignment below replaces this value. With CompAddress2 "12 Main Rd"
                // and CompPhone1 "555", xrLabel7 shows "Address : 12 Main Rd     555".
                _headOffice = "Corporate Office :" + frmData.Tables["tbl_NCCompParam"].Rows[0]["CompAddress2"].ToString().Trim() + " Tel: ";

                _CompanyEmail = "E-mail : " + frmData.Tables["tbl_NCCompParam"].Rows[0]["CompEMail"].ToString().Trim();
                _headOffice = "Address : " + frmData.Tables["tbl_NCCompParam"].Rows[0]["CompAddress2"].ToString().Trim();
                // The phone and both PAN values come from tbl_NCClientParam, not from the company
                // parameter table used above.
                _CompanyPhone = frmData.Tables["tbl_NCClientParam"].Rows[0]["CompPhone1"].ToString().Trim();
                xrLabel7.Text = _headOffice + "     " + _CompanyPhone;
                ctxtSTaxRegn.Text = "STA ID No.: " + _cOffice;

                _FirmPAN = frmData.Tables["tbl_NCClientParam"].Rows[0]["compfirmpan"].ToString().Trim();
                ctxtPlaceInstalled.Text = _FirmPAN;

                _ClientPAN = frmData.Tables["tbl_NCClientParam"].Rows[0]["PanNo"].ToString().Trim();
                ctxtCompanyPANNo.Text = "PAN No.  : " + _ClientPAN;

                ctxtForCompanyName.Text = "For " + Parameters["ForCompanyName"].Value.ToString().Trim();
                ctxtSpecialMessage.Text = Parameters["SpecialMessage"].Value.ToString().Trim();

                // For this firm number the director heading and all five director labels are
                // hidden, though their text is still filled.
                if (clsGlobal.FirmNumber == 12402)
                {
                    xrLabel35.Visible = false;
                    ctxtDirector1.Visible = false;
                    ctxtDirector2.Visible = false;
                    ctxtDirector3.Visible = false;
                    ctxtDirector4.Visible = false;
                    ctxtDirector5.Visible = false;
                    

                }
                // Both subreports get the same dataset with a relation name as DataMember, so each
                // shows only the child rows of the current master row.
                DataSource = frmData;
                subreportChargeCode.DataMember = "charge";
                subreportChargeCode.DataSource = DataSource;

                subreportSummary1.DataMember = "performance";
                subreportSummary1.DataSource = DataSource;
                // ProductType is trimmed and compared case-sensitively. A value not listed adds no
                // group field, and each branch appends to any GroupFields already defined on the
                // band.
                if (Parameters["ProductType"].Value.ToString().Trim() == "NSE-FUTSTK")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("serial")
           
            });
                }
                else if (Parameters["ProductType"].Value.ToString().Trim() == "NSE-FUTIDX")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TradeDate")
           
           });
                }
                else if (Parameters["ProductType"].Value.ToString().Trim() == "GROUPCONTRACT")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("InstrumentName"),
            new DevExpress.XtraReports.UI.GroupField("serial")
            });
                }

                else if (Parameters["ProductType"].Value.ToString().Trim() == "ONLYGROUP")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("InstrumentName"),
            new DevExpress.XtraReports.UI.GroupField("TradeDate")
            });
                }
                else if (Parameters["ProductType"].Value.ToString().Trim() == "NSECurrency")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BuySell"),
            new DevExpress.XtraReports.UI.GroupField("serial")
            });
                }

                else if (Parameters["ProductType"].Value.ToString().Trim() == "MCXCurrency")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BuySell"),
            new DevExpress.XtraReports.UI.GroupField("TradeDate")
            });
                }
                else if (Parameters["ProductType"].Value.ToString().Trim() == "NSE-OPTSTK")
                {
                    DetailsContract.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ExpiryDate")
            });
                }

                // A blank filter leaves FilterString unchanged. Single quotes are doubled so the
                // text stays inside the LIKE literal; "O'Neil" gives "DataValue LIKE '%O''Neil%'".
                string _filter = Parameters["FilterString"].Value.ToString();
                if (!string.IsNullOrEmpty(_filter.Trim()))
                {
                    FilterString = "DataValue LIKE '%" + _filter.Replace("'", "''") + "%'";
                }
            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
        }
    }
}
