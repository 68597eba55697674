/*
 * Prepares a contract-schedule report for printing and exports it either as one PDF or as one PDF
 * per bookmark. xrTable4_BeforePrint chooses the report's data source, either a compressed client
 * list read from a download-folder file or a two-table XML dataset named by the spValue parameter.
 * From its exchange rows it fills the dic* maps, indexed by the shared counter j, and it sets the
 * logo and the fax, phone and CIN labels. ExportSinglePdf builds the document, slices its pages at
 * each bookmark, writes and optionally copies each slice, and reports results through _reqList in
 * batches. GroupHeader1_BeforePrint zeroes the per-group totals whenever a new group starts.
 */
namespace SolvoRa.Report.Report
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class ClientATGSDerRpt : ReportBase
    {
        private void xrTable4_BeforePrint(object sender, System.EventArgs e)
        {
            // The compressed-file branch runs when objClientSC is set or lcFileName is given;
            // otherwise the report loads the XML named by spValue.
            if (objClientSC != null
                || !string.IsNullOrWhiteSpace(Convert.ToString(lcFileName.Value)))
            {
                // When Commodity is 1, both labels read "F&O"; for any other value they keep their
                // designer text.
                if (CurrentUser.Commodity == 1)
                {
                    lblForNSE1.Text = "F&O";
                    lblForNSE2.Text = "F&O";
                }

                ctxtCompanyName.Text = CurrentUser.CompanyName;
                string clentId = string.Empty;
                string logoURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                // A configured logo URL takes priority; the fileData stream is used only when no
                // URL exists and the stream holds bytes, and the image is then stretched to fill
                // the box.
                if (!string.IsNullOrWhiteSpace(logoURL))
                {
                    xrPictureBox2.ImageUrl = logoURL;
                }
                else if (fileData != null
                    && fileData.Length != 0)
                {
                    xrPictureBox2.Image = System.Drawing.Image.FromStream(fileData);
                    xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }

                // When lcFileName is blank, clentId stays empty and the file read below is
                // skipped.
                if (this.lcFileName.Value.ToString().Trim() != string.Empty)
                {
                    String fileName = this.lcFileName.Value.ToString();
                    clentId = BLL.bllBase.getDownloadPath("") + @"/" + Convert.ToString(fileName);
                }

                byte[] bytes = null;
                // If objClientSC was already set and the file is absent, the existing list is kept
                // as the data source.
                if (System.IO.File.Exists(clentId))
                {
                    bytes = System.IO.File.ReadAllBytes(clentId);
                    objClientSC = BLL.Compressor.DecompExecute<List<Model.ClientAGTSReportSC>>(bytes);
                }
                string _import1 = "'CM','EQ','BC','BE','BT','BF','IC','BS','C1','C2','C3','C4','C5','C6','C7','C8','C9','EG','GB','GC','GD','GS','GT','IE','IF','IN','N4','NC','ND','NF','NL','NO','NS','NT','P4','RE','T0','TC','TD','TE','TF','TT','NE','NB','ND','DC','DE','DN','DO','DT','YN','YC','YB','YT','ZC','ZE','ZO','OS','M1','IF','BB','OL','IB','FT','BI','IM','FA','SL','SM','II','SF','NA','I6','UN','A0','A9','AJ','A1','A2','A3','A4','A5','A6','A7','NM','FL','FB','FP','FC','AT','AG','AI','AD'";
                // Fetches exchange parameter rows restricted to the quoted code list and ordered
                // by Exchange, then Segment.
                System.Data.DataTable _bllObj = new BLL.bllLDClassLibrary(CurrentUser).getExchangeparameter(1, 0, " Exchange in (" + _import1 + ")", string.Empty, "Exchange, Segment", "Exchange, Segment", "", "");
                for (int i = 0; i <= _bllObj.Rows.Count - 1; i++)
                {
                    // The key joins the first 12 characters of Exchange with Segment, Match and
                    // Settlor; e.g. an Exchange of "ABCDEFGHIJKLMN" contributes "ABCDEFGHIJKL". An
                    // Exchange value shorter than 12 characters makes Substring throw.
                    string pkColumn = _bllObj.Rows[i]["Exchange"].ToString().Substring(0, 12).Trim() + _bllObj.Rows[i]["Segment"].ToString().Trim() + _bllObj.Rows[i]["Match"].ToString().Trim() + _bllObj.Rows[i]["Settlor"].ToString().Trim();

                    // Rows whose four parts are all blank are skipped, and j advances only for
                    // kept rows, so the dictionaries stay numbered without gaps. j is not reset
                    // here, so entries continue from whatever value it already holds.
                    if (pkColumn.Trim() != string.Empty)
                    {
                        dicPKName[j] = _bllObj.Rows[i]["FieldName"].ToString().Trim();
                        // The stored prefix keeps any trailing spaces, unlike the trimmed form
                        // used in the key above.
                        dicPK[j] = _bllObj.Rows[i]["Exchange"].ToString().Substring(0, 12);
                        dicSegment[j] = _bllObj.Rows[i]["Segment"].ToString().Trim();
                        dicMatch[j] = _bllObj.Rows[i]["Match"].ToString().Trim();
                        dicSettlor[j] = _bllObj.Rows[i]["Settlor"].ToString().Trim();
                        j++;
                    }
                }

                xrLabel5.Text = "FOR" + " " + CurrentUser.CompanyAddress1 + ", " + CurrentUser.CompanyAddress2;
                System.Data.DataTable _bllObjNcl = new BLL.bllLDClassLibrary(CurrentUser).getsetupparameters(0, 1);
                // Row 0 of the setup parameters must exist, or the indexing throws.
                string cdslFax = Convert.ToString(_bllObjNcl.Rows[0]["EDI Fax Number"]);
                xrLabel3.Text = !string.IsNullOrWhiteSpace(cdslFax) ? "Fax :" + cdslFax : string.Empty;
                xrLabel4.Text = "FOR " + CurrentUser.CorrAddres1 + ", " + CurrentUser.CorrAddress2;
                string cdslPhone = Convert.ToString(_bllObjNcl.Rows[0]["EDI Alt Tel No"]);
                xrLabel1.Text = "CIN NO : " + CurrentUser.CINNumber + (!string.IsNullOrWhiteSpace(cdslPhone) ? " Phone :" + Convert.ToString(_bllObjNcl.Rows[0]["EDI Alt Tel No"]) : string.Empty);
                // For these two firm numbers the header switches to the contract-schedule layout,
                // and xrTable4 is moved to a fixed position.
                if (CurrentUser.FirmNumber == "000010000000" || CurrentUser.FirmNumber == "000050000000")
                {
                    // This call runs with the Exchange_Chk value left from earlier; the refreshed
                    // value is applied after the data source is bound below.
                    MaybeSetForAio(Exchange_Chk);
                    xrLabel35.Text = "CONTRACT SCHEDULE";
                    ctxtCompanyName2.Text = CurrentUser.CompanyName.ToUpper();
                    txtCompanyAddress.Text = CurrentUser.CompanyAddress1 + ", " + CurrentUser.CompanyAddress2;
                    xrLabel30.Text = !string.IsNullOrWhiteSpace(cdslFax) ? "FAX :" + cdslFax : string.Empty;
                    xrLabel40.Text = "CIN NO : " + CurrentUser.CINNumber;
                    xrLabel44.Text = Convert.ToString(_bllObjNcl.Rows[0]["EDI Alt Tel No"]);
                    xrLabel47.Text = "EQUITY/CURRENCY DERIVATIVE/COMMODITY DERIVATIVE.";
                    xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 194.5417F);
                }
                // The data source must be bound before GetCurrentColumnValue, so that Exchange is
                // read from the new data rather than the old.
                this.DataSource = objClientSC;
                Exchange_Chk = Convert.ToString(GetCurrentColumnValue("Exchange")).Trim();
                if (CurrentUser.FirmNumber == "000010000000" || CurrentUser.FirmNumber == "000050000000")
                {
                    MaybeSetForAio(Exchange_Chk);
                }
            }
            else
            {
                if (CurrentUser.Commodity == 1)
                {
                    lblForNSE1.Text = "F&O";
                    lblForNSE2.Text = "F&O";
                }

                ctxtCompanyName.Text = CurrentUser.CompanyName;
                string clentId = string.Empty;
                string logoURL = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
                if (!string.IsNullOrWhiteSpace(logoURL))
                    xrPictureBox2.ImageUrl = logoURL;

                System.Data.DataTable dtdata = new System.Data.DataTable();
                System.Data.DataSet dsdata = new System.Data.DataSet();
                // Unlike the compressed-file branch, no "/" is inserted here, so the separator
                // must come from the download path or from spValue. Table 0 holds the detail rows,
                // Tables[1] the exchange rows, and Table1 the contact fields.
                dsdata.ReadXml(BLL.bllBase.getDownloadPath("") + this.Parameters["spValue"].Value?.ToString());
                // Renaming ClientId exposes the client column under the name ClientCode, the same
                // name the other data source uses.
                if (dsdata.Tables[0] != null && dsdata.Tables[0].Columns.Contains("ClientId"))
                    dsdata.Tables[0].Columns["ClientId"].ColumnName = "ClientCode";

                dtdata = dsdata.Tables[0];
                this.DataSource = dtdata;
                // This loop applies the same key, skip and j-indexing rules as the
                // database-sourced loop above, but reads the rows from the XML's second table.
                for (int i = 0; i <= dsdata.Tables[1].Rows.Count - 1; i++)
                {
                    string pkColumn = dsdata.Tables[1].Rows[i]["Exchange"].ToString().Substring(0, 12).Trim() + dsdata.Tables[1].Rows[i]["Segment"].ToString().Trim() + dsdata.Tables[1].Rows[i]["Match"].ToString().Trim() + dsdata.Tables[1].Rows[i]["Settlor"].ToString().Trim();

                    if (pkColumn.Trim() != string.Empty)
                    {
                        dicPKName[j] = dsdata.Tables[1].Rows[i]["FieldName"].ToString().Trim();
                        dicPK[j] = dsdata.Tables[1].Rows[i]["Exchange"].ToString().Substring(0, 12);
                        dicSegment[j] = dsdata.Tables[1].Rows[i]["Segment"].ToString().Trim();
                        dicMatch[j] = dsdata.Tables[1].Rows[i]["Match"].ToString().Trim();
                        dicSettlor[j] = dsdata.Tables[1].Rows[i]["Settlor"].ToString().Trim();
                        j++;
                    }
                }
                xrLabel5.Text = "FOR" + " " + CurrentUser.CompanyAddress1 + ", " + CurrentUser.CompanyAddress2;
                // The XML must contain a table named Table1 with at least one row.
                string fax2 = Convert.ToString(dsdata.Tables["Table1"].Rows[0]["EDI Fax Number"]);
                xrLabel3.Text = !string.IsNullOrWhiteSpace(fax2) ? "Fax :" + fax2 : string.Empty;
                xrLabel4.Text = "FOR " + CurrentUser.CorrAddres1 + ", " + CurrentUser.CorrAddress2;
                string altPhoneNo = Convert.ToString(dsdata.Tables["Table1"].Rows[0]["EDI Alt Tel No"]);
                xrLabel1.Text = "CIN NO : " + CurrentUser.CINNumber + (!string.IsNullOrWhiteSpace(altPhoneNo) ? " Phone :" + Convert.ToString(dsdata.Tables["Table1"].Rows[0]["EDI Alt Tel No"]) : string.Empty);
                if (CurrentUser.FirmNumber == "000010000000" || CurrentUser.FirmNumber == "000050000000")
                {
                    MaybeSetForAio(Exchange_Chk);
                    xrLabel35.Text = "CONTRACT SCHEDULE";
                    ctxtCompanyName2.Text = CurrentUser.CompanyName.ToUpper();
                    txtCompanyAddress.Text = CurrentUser.CompanyAddress1 + ", " + CurrentUser.CompanyAddress2;
                    xrLabel30.Text = !string.IsNullOrWhiteSpace(fax2) ? "FAX :" + fax2 : string.Empty;
                    xrLabel40.Text = "CIN NO : " + CurrentUser.CINNumber;
                    xrLabel44.Text = Convert.ToString(dsdata.Tables["Table1"].Rows[0]["EDI Alt Tel No"]);
                    xrLabel47.Text = "EQUITY/CURRENCY DERIVATIVE/COMMODITY DERIVATIVE.";
                    xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 194.5417F);
                }
                this.DataSource = dtdata;
                Exchange_Chk = Convert.ToString(GetCurrentColumnValue("Exchange")).Trim();
                if (CurrentUser.FirmNumber == "000010000000" || CurrentUser.FirmNumber == "000050000000")
                {
                    MaybeSetForAio(Exchange_Chk);
                }
            }
        }

        private void PageHeader_BeforePrint()
        {
            // The run-date and run-time label pairs are shown or hidden by the user's settings.
            xrLabel34.Visible = xrLabel1100.Visible = CurrentUser.ShowRunDate;
            xrLabel9.Visible = xrLabel14.Visible = CurrentUser.ShowRunTime;
        }

        public void ExportPdf(string FileName)
        {
            // Exports the whole report to one file, passing null export options.
            base.ExportToPdf(FileName, null);
        }

        //Code for changes saving in Individual File==========
        public void ExportSinglePdf(string FilePath, string DownloadFile, string selectedText, System.DateTime tdTransdate, out List<string> _client)
        {
            // The document must be built before Pages and BookmarkNodes can be read.
            this.CreateDocument();
            _client = new List<string>();


            // With "Consolidated", the whole report goes into one file, _client stays empty and no
            // status is sent.
            if (selectedText == "Consolidated")
            {
                base.ExportToPdf(FilePath);
                return;
            }


            List<DevExpress.XtraPrinting.BookmarkNode> _blm = this.Pages[0].Document.BookmarkNodes.Cast<DevExpress.XtraPrinting.BookmarkNode>().ToList();
            List<int> index = Enumerable.Range(0, _blm.Count).ToList();
            int _rowCount = 0;
            _ReStatus = new List<Model.ReportStatus>();
            foreach (var item in index)
            {
                DevExpress.XtraPrinting.BookmarkNode node = _blm[item];
                var _clientReport = new DevExpress.XtraReports.UI.XtraReport();
                var nodeStartIndex = node.Page.OriginalIndex;
                // A slice runs from the bookmark's page to the page before the next bookmark; the
                // last slice runs to the final page. With bookmarks on pages 0, 3 and 7 of 10, the
                // slices are 0–2, 3–6 and 7–9.
                var nodeEndIndex = (item) == _blm.Count - 1 ? this.Pages.Count - 1 : _blm[item + 1].Page.OriginalIndex - 1;

                _clientReport.Pages.AddRange(this.Pages.Where(p => p.OriginalIndex >= nodeStartIndex && p.OriginalIndex <= nodeEndIndex).Select(p => p).ToList());
                string node_Text = node.Text.Trim();
                // Every ".pdf" in the path is replaced by "_", the date as dd-MMM-yyyy, "_", the
                // bookmark text and ".pdf".
                string filePath = FilePath.Replace(".pdf", "_" + tdTransdate.ToString("dd-MMM-yyyy") + "_" + node_Text + ".pdf");

                string errorDescription = string.Empty;
                // A failure in export or copy is caught and its message kept, so one client's
                // error does not stop the remaining bookmarks.
                try
                {
                    _clientReport.ExportToPdf(filePath);
                    _clientReport.Pages.Clear();
                    // A path is added only after its export succeeds.
                    _client.Add(filePath);
                    if (!string.IsNullOrWhiteSpace(DownloadFile))
                    {
                        // An existing target is overwritten, so a rerun does not report the
                        // client's written PDF as an error.
                        System.IO.File.Copy(filePath, DownloadFile + @"/" + System.IO.Path.GetFileName(filePath), true);
                    }
                }
                catch (Exception ex)
                {
                    errorDescription = ex.Message;
                }

                _ReStatus.Add(new Model.ReportStatus
                {
                    ClientID = node.Text,
                    Status = "Saved",
                    FileName = filePath,
                    FileLocation = filePath,
                    ErrorDescription = errorDescription
                });
                // The check runs before the increment, so the first send carries one entry (count
                // 0) and the next carries 100 entries (count 100, the 101st client); after that,
                // sends go out every 100 clients.
                if (_rowCount % 100 == 0)
                {
                    _reqList.Invoke(new SolvoRa.Report.ReportService.ReportStatusByre
                    {
                        ClientDetails = Serialization.Server.Serialize(_ReStatus)
                    });
                    _ReStatus = new List<Model.ReportStatus>();
                }
                _rowCount++;
            }
            // Sends any entries left after the final full batch.
            if(_ReStatus != null && _ReStatus.Count > 0)
            {
                _reqList.Invoke(new SolvoRa.Report.ReportService.ReportStatusByre
                {
                    ClientDetails = Serialization.Server.Serialize(_ReStatus)
                });
                _ReStatus = new List<Model.ReportStatus>();
            }
        }

        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void PageFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Removes both literal fragments wherever they appear and keeps the rest of the cell
            // text.
            xrTableCell2270.Text = xrTableCell2270.Text.Replace("'This report is software generated as per software specifications provided by the Client and does not need signature' As ", "").Replace(", 'cm' As ", "");
        }

        private void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All twelve _Chk totals (NSE, NSEIPF and ZALVITRO, each with deals, amount, brokerage
            // and tax) restart at zero for each group.
            Total_NSE_Deals_Chk = 0;
            Total_NSE_Amount_Chk = 0;
            Total_NSE_BrokCom_Chk = 0;
            Total_NSE_STax_Chk = 0;
            Total_NSEIPF_Deals_Chk = 0;
            Total_NSEIPF_Amount_Chk = 0;
            Total_NSEIPF_BrokCom_Chk = 0;
            Total_NSEIPF_STax_Chk = 0;
            Total_ZALVITRO_Deals_Chk = 0;
            Total_ZALVITRO_Amount_Chk = 0;
            Total_ZALVITRO_BrokCom_Chk = 0;
            Total_ZALVITRO_STax_Chk = 0;
        }
    }
}
