/*
 * Splits the rendered report into per-client page groups and exports them, and supplies row
 * filters and number formatting for the report's bands. HanlePrintInFastMode reads the bookmarks
 * of the first page's document, treats each bookmark's page through the page before the next
 * bookmark as one group, and matches the group to lstInfo by batch number. Each group is routed by
 * its delivery flag into PDFs and comma-separated lists, which are added to generatedFileList or
 * zipFileList. The BeforePrint handlers cancel, clear or fill band content from the current column
 * values and report fields, and Double2Dig is shared by XRTableCell11_BeforePrint.
 */
namespace SolvoRa.Report.Report.MainReport {
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Model.MainReport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;

    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        #region Post pagecount >= 2.
        /// <summary>
        /// Both passes walk the same bookmark list and rebuild each group the same way, so groups
        /// keep bookmark order in every output. An exception ends the method and is only logged, so
        /// files already exported stay in their lists.
        /// </summary>
        private void HanlePrintInFastMode()
        {
            try
            {
                // Bookmarks are taken in document order, and each one's PageIndex marks where its
                // group starts.
                List<BookmarkNode> Bookmarks = Pages[0].Document.BookmarkNodes.Cast<BookmarkNode>().ToList();

                XtraReport _MailReport = new XtraReport();
                XtraReport _RemoteIndex = new XtraReport();

                bool letterZoneContracted = false;
                bool remoteZoneContracted = false;
                List<Code2Account> _MailCode2Account = new List<Code2Account>();
                List<Code2Account> _All = new List<Code2Account>();

                List<int> addPage_After_Even = new List<int>();

                var count = Bookmarks.Count;
                var 待检查序号List = Enumerable.Range(0, count).ToList();

                foreach (var i in 待检查序号List)
                {
                    var currentBookMark = Bookmarks[i];
                    var start = currentBookMark.PageIndex;
                    // A group ends one page before the next bookmark's page, and the last group
                    // runs to the final page. Example: bookmarks on pages 0, 3 and 5 of an 8-page
                    // document give the ranges 0-2, 3-4 and 5-7.
                    var end = i == count - 1 ? Pages.Count - 1 : Bookmarks[i + 1].PageIndex - 1;
                    // Only the first lstInfo row whose ClientBatchNo equals the bookmark text is
                    // used.
                    var currentEntity = lstInfo.Where(k => k.ClientBatchNo == currentBookMark.Text).Select((item) => new Code2Account()
                    {
                        Code = item.TradingCode,
                        ClientName = item.ClientName,
                        ClientAddress = item.ClientAddress,
                        StartIndex = start,
                    }).FirstOrDefault();
                    currentBookMark = null;

                    if (!currentEntity.IsDelivered)
                    {
                        remoteZoneContracted = true;

                        // This copy of the range is used only to get the group's page count.
                        var indexPageCount = Pages.Where(k => k.Index >= start && k.Index <= end).Select(k => k).ToList();

                        _RemoteIndex.Pages.AddRange(Pages.Where(k => k.Index >= start && k.Index <= end).Select(k => k));

                        // With duplex printing, an odd-length group would make the next group
                        // start on a back side, so the position just after this group is recorded
                        // for a blank page.
                        if (duplexPrinting && indexPageCount.Count % 2 != 0)
                        {
                            addPage_After_Even.Add(_RemoteIndex.Pages.Count);
                        }

                        _All.Add(currentEntity);
                    }

                    currentEntity = null;
                }

                if (remoteZoneContracted)
                {
                    int index = 0;

                    // The positions were recorded before any blank was inserted, so each earlier
                    // insertion shifts the later positions by one, which index adds back. Example:
                    // groups of 3 and 5 pages record 3 and 8, and the blanks go in at 3 and at 8 +
                    // 1 = 9.
                    foreach (var item in addPage_After_Even)
                    {
                        BlankRpt blankPage = new BlankRpt();
                        blankPage.CreateDocument();
                        _RemoteIndex.Pages.Insert(item + index, blankPage.Pages.First);
                        index++;

                        blankPage.Pages.Clear();
                        blankPage = null;
                    }

                    // The path is the application base directory plus this relative folder and a
                    // new GUID, so each export gets its own file name.
                    var fileName = "203.0.113.10/Upload/Temp/" + Guid.NewGuid().ToString();
                    fileName = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                    _RemoteIndex.ExportToPdf(fileName);

                    generatedFileList.Add(fileName);
                }

                // The second pass sends the groups flagged as delivered to the mail output.
                foreach (var i in 待检查序号List)
                {
                    var currentBookMark = Bookmarks[i];
                    var start = currentBookMark.PageIndex;
                    var end = i == count - 1 ? Pages.Count - 1 : Bookmarks[i + 1].PageIndex - 1;
                    var currentEntity = lstInfo.Where(k => k.ClientBatchNo == currentBookMark.Text).Select((item) => new Code2Account()
                    {
                        Code = item.TradingCode,
                        ClientName = item.ClientName,
                        ClientAddress = item.ClientAddress,
                        StartIndex = start,
                    }).FirstOrDefault();
                    currentBookMark = null;

                    if (currentEntity.IsDelivered)
                    {
                        letterZoneContracted = true;
                        // Only the group's first page is mailed, not its whole page range.
                        _MailReport.Pages.Add(Pages[currentEntity.StartIndex]);
                        _MailCode2Account.Add(currentEntity);

                        // When this parameter is true, each mailed page is followed by a second
                        // page: a blank page for duplex printing, otherwise a letter page rendered
                        // with this one entity as its data source.
                        if ((bool)cb6a20250b92af95299947ec08dac916e.Value)
                        {
                            if (duplexPrinting)
                            {
                                BlankRpt blankPage = new BlankRpt();
                                blankPage.CreateDocument();
                                _MailReport.Pages.Add(blankPage.Pages.First);
                                blankPage.Pages.Clear();
                                blankPage = null;
                            }
                            else
                            {
                                InlandLetter InLandLetter = new InlandLetter();
                                var iii = new List<Code2Account> { currentEntity };
                                InLandLetter.DataSource = iii;
                                InLandLetter.CreateDocument();

                                _MailReport.Pages.Add(InLandLetter.Pages.First);
                                InLandLetter.Pages.Clear();
                                InLandLetter = null;
                                iii = null;
                            }
                        }

                        //保护.
                        if (_MailReport.Pages.Count >= 1000)
                        {
                            // Once the mail report holds 1000 pages, it is exported and replaced
                            // by an empty report. The flag is reset so that the final export below
                            // runs only if later groups add pages.
                            letterZoneContracted = false;
                            var fileName = "203.0.113.10/Upload/Temp/" + Guid.NewGuid().ToString();
                            fileName = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                            _MailReport.ExportToPdf(fileName);
                            zipFileList.Add(fileName);

                            _MailReport = null;
                            _MailReport = new XtraReport();
                        }
                    }

                    currentEntity = null;
                }

                if (letterZoneContracted)
                {
                    var fileName = "203.0.113.10/Upload/Temp/" + Guid.NewGuid().ToString();
                    fileName = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                    _MailReport.ExportToPdf(fileName);
                    zipFileList.Add(fileName);
                }

                // This is the fallback when no group reached either output, for example when there
                // are no bookmarks: all pages are exported as one PDF. _RemoteIndex is still empty
                // at this point, because no group was added to it.
                if (_MailCode2Account.Count == 0 && !remoteZoneContracted && Pages.Count > 0)
                {
                    var fileName = "203.0.113.10/Upload/Temp/" + Guid.NewGuid().ToString();
                    fileName = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);
                    _RemoteIndex.Pages.AddRange(Pages);
                    _RemoteIndex.ExportToPdf(fileName);
                    generatedFileList.Add(fileName);
                }

                // Writes a code, name and address list for the mailed groups. The header line is
                // followed directly by the parameter's value, and every row starts with "\r". The
                // "地址:" label and all spaces are removed from each address. A null address is
                // written as empty.
                if (_MailCode2Account.Count > 0)
                {
                    var fileName = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(fileName, string.Format("项目编号,发行人,注册地址{0}", c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (var item in _MailCode2Account)
                    {
                        File.AppendAllText(fileName, string.Format("\r{0},{1},{2}", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace("地址:", "").Replace(" ", "")));
                    }
                    zipFileList.Add(fileName);
                }

                // The list has the same format as the mailed list but covers the groups in the
                // remote PDF, and it goes to generatedFileList instead of zipFileList.
                if (_All.Count > 0)
                {
                    var fileName = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
                    File.AppendAllText(fileName, string.Format("项目编号,发行人,注册地址{0}", c7ddf0de92368c40cdf09c40c077aec11.Value));
                    foreach (var item in _All)
                    {
                        File.AppendAllText(fileName, string.Format("\r{0},{1},{2}", item.Code, item.ClientName, (item.ClientAddress ?? "").Replace("地址:", "").Replace(" ", "")));
                    }
                    generatedFileList.Add(fileName);
                }
            }
            catch (Exception er)
            {
                // The message and stack trace are appended to dd.txt in the base directory, and
                // the exception is not rethrown.
                File.AppendAllText(string.Format("{0}", string.Format("{0}\\dd.txt", System.AppDomain.CurrentDomain.BaseDirectory)), "信封打印：" + er.Message + Environment.NewLine + "详细：" + er.StackTrace);
            }
        }
        #endregion


        /// <summary>
        /// Builds the same header-and-rows list as HanlePrintInFastMode, but from every lstInfo row
        /// instead of from bookmarked groups, and returns the file's path, which has no extension.
        /// </summary>
        private string GetSecondFilePath()
        {
            var fileName = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            File.AppendAllText(fileName, string.Format("项目编号,发行人,注册地址{0}", c7ddf0de92368c40cdf09c40c077aec11.Value));
            // Anonymous objects compare by value, so Distinct drops rows that repeat the same
            // code, name and address once the address label is removed.
            var t = lstInfo.Select(item =>
            {
                return new
                {
                    TradingCode = item.TradingCode,
                    ClientName = item.ClientName,
                    ClientAddress = item.ClientAddress == null ? null : item.ClientAddress.Replace("地址:", ""),
                };
            }).Distinct().ToList();

            foreach (var item in t)
            {
                // A row is skipped if its code, name or address is null. Spaces are removed from
                // the address only when the row is written, after Distinct has run.
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    File.AppendAllText(fileName, string.Format("\r{0},{1},{2}", item.TradingCode, item.ClientName, item.ClientAddress.Replace(" ", "")));
            }
            return fileName;
        }


        void DetailReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "目录") e.Cancel = true;

            else if (c806089392f6f7b4229cf3e1ca1170e05 == "10" || (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)) e.Cancel = true;
        }

        /// <summary>
        /// Works like DetailReport_BeforePrint but has no check against "10".
        /// </summary>
        void 纯签字收据_DR3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c06541628b74fb4b26de8428762fea3ef == "目录") e.Cancel = true;

            else if (!string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) && Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0) e.Cancel = true;
        }

        /// <summary>
        /// When cell 5 is blank, cells 3 and 4 are cleared so that the row shows no values next to
        /// it.
        /// </summary>
        void 纯签字收据_DR2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[5].Text))
            {
                ((XRTableRow)sender).Cells[3].Text = "";
                ((XRTableRow)sender).Cells[4].Text = "";
            }
        }


        /// <summary>
        /// Suppresses the group row when its first cell is blank.
        /// </summary>
        void Group_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[0].Text)) e.Cancel = true;
        }


        /// <summary>
        /// When ApprovedCount is empty, the amount is cut to two decimals by Double2Dig. Otherwise
        /// it is rounded by the F2 format. Example: "1.239" becomes "1.23" in the first case and
        /// "1.24" in the second.
        /// </summary>
        void XRTableCell11_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("ApprovedCount")))) xrAmount.Text = Double2Dig(xrAmount.Text);
            else xrAmount.Text = string.Format("{0:F2}", Convert.ToDouble(xrAmount.Text));
        }


        /// <summary>
        /// Cuts the number to at most two digits after the last dot and formats the result with two
        /// decimals, without rounding. Blank input returns an empty string.
        /// </summary>
        public static string Double2Dig(string ColumnValue)
        {
            if (!string.IsNullOrWhiteSpace(ColumnValue))
            {
                // Example: "12.3456" becomes "12.3456", the dot is at index 2, so Substring(0, 5)
                // gives "12.34". The input "5" has no dot and becomes "5.00".
                string tmp = string.Format("{0}", Convert.ToDouble(ColumnValue)).ToString().Replace(",", "");
                int dot = tmp.LastIndexOf(".");
                string truncated = dot < 0 ? tmp : tmp.Substring(0, Math.Min(tmp.Length, dot + 3));
                return string.Format("{0:F2}", Convert.ToDouble(truncated));
            }
            return "";
        }

        /// <summary>
        /// The row is hidden when this field or FullName equals "10", FullName is blank, or any of
        /// IsBC, IsOTC and IsOther is true. Otherwise the row shows only if xrRoundOff has text.
        /// </summary>
        void p_FinanceBalance_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c0645d60316ea7736aab7451be4dd2b5a == "10" || string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("FullName"))) || Convert.ToString(GetCurrentColumnValue("FullName")) == "10" || Convert.ToBoolean(GetCurrentColumnValue("IsBC")) || Convert.ToBoolean(GetCurrentColumnValue("IsOTC")) || Convert.ToBoolean(GetCurrentColumnValue("IsOther"))) e.Cancel = true;
            else
            {
                if (!string.IsNullOrEmpty(xrRoundOff.Text)) e.Cancel = false;
                else e.Cancel = true;
            }
        }

        /// <summary>
        /// Hides the row when this field is zero, when IsBC or IsOther is true, when ABSCode is
        /// blank, when cpFinanceBalances is null or empty, or when no balance matches the code.
        /// </summary>
        void pBalance_BeforePrint(object sender, CancelEventArgs e)
        {
            if (c8fbbc0ebd505a2af3a20d435ea8eabb1 == 0)
            {
                e.Cancel = true;
                return;
            }
            var currentEntity = new
            {
                ABSCode = Convert.ToString(GetCurrentColumnValue("ABSCode")),
            };
            if (Convert.ToBoolean(GetCurrentColumnValue("IsBC")) || Convert.ToBoolean(GetCurrentColumnValue("IsOther"))) { e.Cancel = true; return; }
            if (!string.IsNullOrWhiteSpace(currentEntity.ABSCode) && cpFinanceBalances != null && cpFinanceBalances.Count > 0)
            {
                var blance = cpFinanceBalances.Where(item => item.Code == currentEntity.ABSCode).ToList();
                if (blance.Count == 0) { e.Cancel = true; return; }
                // Only the first matching balance is used. Example: 1234.5 is written as
                // "1234.50". The "余额" label applies only to a positive balance, and zero or a
                // negative balance gets "超拨".
                xrFinanceBalance.Text = "截至" + string.Format("{0:F2}", Convert.ToDouble(blance[0].FinanceBalance)) + "结算保证金使用情况--" + (Convert.ToDouble(blance[0].FinanceBalance) > 0 ? "余额" : "超拨");
                e.Cancel = false;
            }
            else e.Cancel = true;
        }

        /// <summary>
        /// Shows the row's Version value when it is non-blank, and falls back to this field's value
        /// when it is blank.
        /// </summary>
        void p_Ver99_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Version"))))
            {
                c55eee3006c686dd2e9b83cfa6bcff120.Text = Convert.ToString(GetCurrentColumnValue("Version"));
            }
            else
            {
                c55eee3006c686dd2e9b83cfa6bcff120.Text = ce86742156e4a13b3ca5b6afb129c0131;
            }
        }
    }
}
