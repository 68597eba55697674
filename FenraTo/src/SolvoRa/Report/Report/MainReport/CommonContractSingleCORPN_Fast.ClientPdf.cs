/*
 * Exports one client's contract note to PDF and records the outcome, and holds the BeforePrint
 * handlers that show or hide rows and footers and attach the summary subreports. PdfDataSource
 * builds the file name from a configured naming pattern and skips the export when the file already
 * exists, unless DeleteExistingPDF returns true. It then binds the contract list, exports plainly
 * or with an open password, makes optional copies, sends the file by WhatsApp and appends a
 * ReportStatus entry. State shared across the class includes the DataSourceDemanded subscription,
 * reportStatusEntries, lstInfo and the ShowParts parameter.
 */
using BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using FenraTo.Web;
using Model;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast : XtraReport
    {
        /// <summary>
        /// The first contract supplies the client, dates and naming values, so the list must hold
        /// at least one item.
        /// </summary>
        private void PdfDataSource(List<CpmmonContractEntity> _lstContract)
        {
            // This read sits outside the try, so an empty list throws to the caller and no status
            // entry is added.
            var ClientID = _lstContract[0].TradingCode;

            try
            {
                string ErrorDescription = string.Empty;
                // The demand handler is detached while the data source is set by hand and
                // reattached afterwards, or in the catch if an exception is thrown before
                // reattachment.
                this.DataSourceDemanded -= MainReportNew_DataSourceDemanded;

                // The pattern receives the settlement date as dd-MM-yyyy and the trimmed trading
                // code.
                string fileName = string.Format(PDFNaming.Value<string>("NewPdfNaming"), Convert.ToDateTime(_lstContract[0].SettlementDate).ToString("dd-MM-yyyy"), ClientID.Trim());


                // These firm numbers use a second pattern that also takes exchange, contract
                // number and product code, with the date taken from a parameter value instead of
                // SettlementDate.
                if (this.firmNo == "1" || this.firmNo == "31" || this.firmNo == "32" || this.firmNo == "33")
                {
                    fileName = string.Format(PDFNaming.Value<string>("NewPdfNaming1"), Convert.ToDateTime(this.c7ddf0de92368c40cdf09c40c077aec11.Value).ToString("dd-MM-yyyy"), ClientID.Trim(), _lstContract[0].Exchange.Trim(), _lstContract[0].ContractNumber.Trim(), _lstContract[0].ProductCode);
                }
                // The full path is the base directory, then Files\, the file name and finally the
                // value of c64a5fbf667b80bc3c6baca5d64f98434.
                var filepathWithName = string.Format(@"{0}Files\{1}{2}", AppDomain.CurrentDomain.BaseDirectory, fileName, this.c64a5fbf667b80bc3c6baca5d64f98434);


                var wobjCampusFileInfo = new FileInfo(filepathWithName);
                // An existing file is rebuilt only when DeleteExistingPDF returns true; otherwise
                // the entry is still logged as SUCCESS but with the "Repeated File" description.
                if (wobjCampusFileInfo.Exists == false || DeleteExistingPDF())
                {
                    DataTable _dt = null;
                    // Clearing DataMember makes the report fields bind straight to the items of
                    // the list assigned below.
                    this.DataMember = null;
                    this.DataSource = _dt;
                    this.DataSource = _lstContract;
                    if (this.c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        PdfExportOptions pdfOptions = new PdfExportOptions();
                        // The PDF open password is the unmasked PAN when usePanAsPassword is 1,
                        // otherwise the trimmed trading code.
                        pdfOptions.PasswordSecurityOptions.OpenPassword = this.usePanAsPassword == 1 ? _lstContract[0].ClientPANUnMask : ClientID.Trim();
                        this.ExportToPdf(filepathWithName, pdfOptions);
                    }
                    else
                    {
                        // With ShowParts 0 and a ppath value, the PDF is also copied to ppath plus
                        // the file name, overwriting any copy there. ppath is joined by plain
                        // concatenation, so it needs its own trailing separator.
                        if (Convert.ToInt16(this.Parameters["ShowParts"].Value) == 0 && !string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["ppath"].Value)))
                        {
                            var xPath = Convert.ToString(this.Parameters["ppath"].Value);
                            this.ExportToPdf(filepathWithName);
                            File.Copy(filepathWithName, xPath + Path.GetFileName(filepathWithName), true);
                        }
                        else
                            this.ExportToPdf(filepathWithName);
                    }

                    // Drops the generated pages so the next client's export starts from an empty
                    // document.
                    this.Pages.Clear();

                    // Numbers of ten characters or fewer get a +91 prefix, so 9876543210 is sent
                    // as +919876543210; longer numbers are used as given.
                    if (!string.IsNullOrWhiteSpace(_lstContract[0].ClientTelephone))
                    {
                        modUser oUser = AppUser.GetUserObj();
                        bllWhatsapp bllWhatsapp = new bllWhatsapp(oUser);
                        string retStatus = bllWhatsapp.SendwhatsApp1(_lstContract[0].ClientTelephone.Length > 10 ? _lstContract[0].ClientTelephone : "+91" + _lstContract[0].ClientTelephone, filepathWithName, "CONTRACT PDF", ClientID, _lstContract[0].SettleDate, _lstContract[0].ClientName);
                    }

                    // The copy goes out only when that directory exists, and its name is fileName
                    // alone, without the value appended to the local path.
                    if (Directory.Exists(this.c8ade9df384f518c8b93dc42a8ce00c31) == true)
                    {
                        File.Copy(filepathWithName, this.c8ade9df384f518c8b93dc42a8ce00c31 + fileName, true);
                    }
                }
                else
                {
                    ErrorDescription = "Repeated File";
                }

                // Reattaching the handler before the status entry keeps the report's normal data
                // loading for later runs.
                this.DataSourceDemanded += MainReportNew_DataSourceDemanded;

                this.reportStatusEntries.Add(new ReportStatus { ClientID = ClientID, OptionName = "PDF", Status = "SUCCESS", FileName = fileName, FileLocation = filepathWithName, TRDATE = _lstContract[0].SettlementDate, ErrorDescription = ErrorDescription });
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, whether the failure came
                // before or after the handler was reattached.
                this.DataSourceDemanded -= MainReportNew_DataSourceDemanded;
                this.DataSourceDemanded += MainReportNew_DataSourceDemanded;
                this.Pages.Clear();
                InsertLogInMyFilesFolder("Error", string.Format("Client:{0}, Message:{1}", ClientID.Trim(), ex.Message));
                this.reportStatusEntries.Add(new ReportStatus { ClientID = ClientID, OptionName = "PDF", Status = "FAIL", ErrorDescription = ex.Message, TRDATE = _lstContract[0].SettlementDate });
            }
        }

        /// <summary>
        /// Returns null for null input. The stream is not disposed because GDI+ needs it open for
        /// as long as the image is in use.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            {
                return null;
            }

            MemoryStream objMemStream = new MemoryStream(byteArrayIn);
            Image ocreatedImage = Image.FromStream(objMemStream);
            return ocreatedImage;
        }

        #region Event Handlers
        /// <summary>
        /// The cell is cancelled whenever the referenced control's text is blank or whitespace.
        /// </summary>
        private void xrTableCell49_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.c8f5015a927dc705aa00fab25c8a7f8ff.Text))
                e.Cancel = true;
        }

        private void xrTableRow4_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.c06541628b74fb4b26de8428762fea3ef == "Y")
                e.Cancel = true;
            else
            {
                if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text)
                    && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) != 0
                    && (Convert.ToBoolean(this.GetCurrentColumnValue("IsGold")) == true
                    || Convert.ToBoolean(this.GetCurrentColumnValue("IsOil")) == true)
                    && Convert.ToBoolean(this.GetCurrentColumnValue("IsSecurities")) == false)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Row 5 takes the opposite case to row 4: it prints for a nonzero cell 13 when the
        /// gold-or-oil-and-not-securities test fails. A blank or zero cell hides it, and the "Y"
        /// flag plays no part here.
        /// </summary>
        private void xrTableRow5_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text))
                if (Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) != 0)
                    if ((Convert.ToBoolean(this.GetCurrentColumnValue("IsGold")) == true
                        || Convert.ToBoolean(this.GetCurrentColumnValue("IsOil")) == true)
                        && Convert.ToBoolean(this.GetCurrentColumnValue("IsSecurities")) == false)
                        e.Cancel = true;
                    else
                        e.Cancel = false;
                else
                    e.Cancel = true;
            else
                e.Cancel = true;
        }

        private void xrTableRow1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Picks the summary subreports by ShowParts. Value 1 uses the GST variants and any other
        /// value uses ContractSummaryHelper.
        /// </summary>
        private void xrTableRow9_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt64(this.Parameters["ShowParts"].Value) == 1)
            {
                this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper_GST_Fast(this.Parameters["ShowParts"].Value.ToString(), this.parameterValue, this.firmNo, string.Empty, "P");

                if (Convert.ToInt16(this.Parameters["ShowParts"].Value) == 1 || Convert.ToInt16(this.Parameters["ShowParts"].Value) == 2)
                    this.xrGstDetailsSubreport.ReportSource = new ContractSummaryHelperMaster_NewGSTDetails(this.Parameters["ShowParts"].Value.ToString(), this.parameterValue, this.firmNo);
                else
                    this.xrGstDetailsSubreport.ReportSource = new ContractSummaryHelper_GSTDetails_Fast(this.Parameters["ShowParts"].Value.ToString(), this.parameterValue, this.firmNo, string.Empty);
            }
            else
            {
                this.c8eea5889209249c10e5aa77ea6002d58.ReportSource = new ContractSummaryHelper(this.Parameters["ShowParts"].Value.ToString(), this.parameterValue, this.firmNo, "P");
            }
            // Keeps one contract per ProductCode, the first one met in lstInfo order, as the
            // subreport data.
            var _lstContr = this.lstInfo.GroupBy(m => m.ProductCode).Select(_MainReport => _MainReport.FirstOrDefault()).ToList();

            // The GST details subreport is given data only when ShowParts is 1.
            if (Convert.ToInt64(this.Parameters["ShowParts"].Value) != 9)
                if (Convert.ToInt64(this.Parameters["ShowParts"].Value) == 1)
                    ((XtraReportBase)this.xrGstDetailsSubreport.ReportSource).DataSource = _lstContr;

            // The summary subreport gets the grouped list for every ShowParts value except 9.
            if (Convert.ToInt64(this.Parameters["ShowParts"].Value) != 9)
                ((XtraReportBase)this.c8eea5889209249c10e5aa77ea6002d58.ReportSource).DataSource = _lstContr;

            // Each footer starts hidden and is shown when at least one item in lstInfo matches its
            // predicate.
            this.c7a0291db730dade24cdf2cfe1e129e63.Visible = false;

            if (this.lstInfo.Where(IncludeInFirstFooter).Count() > 0) this.c7a0291db730dade24cdf2cfe1e129e63.Visible = true;

            this.GroupFooterSecond.Visible = false;

            if (this.lstInfo.Where(IncludeInSecondFooter).Count() > 0) this.GroupFooterSecond.Visible = true;

            // The first footer is also forced on when exactly one of the two flags is 1. When both
            // are 1, the block below shows both footers.
            if ((this.dpRegulationFlag == 1 && this.cad80754dc922c07bd94f5efdccde931b == 0)
                || (this.cad80754dc922c07bd94f5efdccde931b == 1 && this.dpRegulationFlag == 0)) this.c7a0291db730dade24cdf2cfe1e129e63.Visible = true;


            if (this.dpRegulationFlag == 1 && this.cad80754dc922c07bd94f5efdccde931b == 1)
            {
                this.c7a0291db730dade24cdf2cfe1e129e63.Visible = true;
                this.GroupFooterSecond.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// A new GUID in the path gives each call its own file. The header line carries the
        /// parameter value, then one line follows for each distinct code, name and address triple.
        /// </summary>
        private string WriteClientListToErrorFile()
        {
            string strLocationPath = string.Format(PDFNaming.Value<string>("PdfErrorFileCreation"), AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            File.AppendAllText(strLocationPath, string.Format(PDFNaming.Value<string>("CommonContractSingle_Error"), this.c7ddf0de92368c40cdf09c40c077aec11.Value));

            var lstCode = this.lstInfo.Select(s => new
            {
                s.TradingCode,
                s.ClientName,
                s.ClientAddress,
            }).Distinct().ToList();

            foreach (var item in lstCode)
            {
                // Triples with any null part are skipped, and line breaks are removed from the
                // address so each client stays on one line.
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    File.AppendAllText(strLocationPath, string.Format("{0}, {1}, {2}\r\n", item.TradingCode, item.ClientName, item.ClientAddress.Replace("\r\n", "")));
            }

            return strLocationPath;
        }
    }
}
