/*
 * Event handlers for a DevExpress contract report that run as each record prints: they fill label
 * and cell text from the current row's columns and from report parameters, and they show or hide
 * table rows, footers and images. Most text-filling handlers change their label only when the
 * ConsignType parameter converts to 1; otherwise the label keeps the text it already had. The two
 * subreport handlers build a new subreport for each record, partly from the text other labels hold
 * at that moment. BeforePrintFundtiemepra38 sets three flag fields that only
 * xrTableRowAndCellBefPrint clears, so that reset must run before it for each record. Phone and
 * e-mail cells are masked just before they print.
 */
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Linq;
using System.ComponentModel;
namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// 子报表的方式定义出报表CommonContractCORPN
    /// </summary>
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// 帐号赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelAccSub_BeforePrint(object sender, CancelEventArgs e)
        {
            // Convert.ToString turns a null or DBNull column value into an empty string, so a
            // missing client account falls through to the shared accountString field.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue("cpseclientaccount"))))
                xrLabelAccSub.Text = Convert.ToString(this.GetCurrentColumnValue("cpseclientaccount"));
            else xrLabelAccSub.Text = accountString;

        }


        /// <summary>
        /// 加载条款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrSubreportBEDetailList_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }


        /// <summary>
        /// BSE子报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrSubreportBSEregulation_BeforePrint(object sender, CancelEventArgs e)
        {
            // The arguments come from three places: columns of the current row, the csemanager
            // report parameter, and the Text of labels on this report. The label values are
            // whatever those labels hold when this event fires, so they depend on which of their
            // own handlers have already run.
            string csebranchcode = Convert.ToString(this.GetCurrentColumnValue("csebranchcode"));//营业部编码
            string cname = Convert.ToString(this.Parameters["csemanager"].Value);//经纪人
            string landkh = xrLabelFullName.Text;
            string ldzj = xrLabelCardID.Text;
            string txzjzh = xrLabelBankID.Text;
            string zdzh = xrLabelBankCountNo.Text;
            string qtsm = xrLabelCustomerNotes.Text;
            string qtwt = xrLabelCustomerProblem.Text;
            string qtbz = xrLabelCustomerRemark.Text;
            string csetradeunit = Convert.ToString(this.GetCurrentColumnValue("csetradeunit"));//交易单元
            string cpsebranchcode = Convert.ToString(this.GetCurrentColumnValue("cpsebranchcode"));
            string cpsebankaccname = Convert.ToString(this.GetCurrentColumnValue("cpsebankaccname"));
            string cpsebankname = Convert.ToString(this.GetCurrentColumnValue("cpsebankname"));
            string cpsezb = Convert.ToString(this.GetCurrentColumnValue("cpsezb"));
            string cpsebj = Convert.ToString(this.GetCurrentColumnValue("cpsebj"));
            string cgjzb = Convert.ToString(this.GetCurrentColumnValue("cgjzb"));
            string cgjlf = Convert.ToString(this.GetCurrentColumnValue("cgjlf"));
            string qydj = Convert.ToString(this.GetCurrentColumnValue("qydj"));
            string accountno = accountString;
            string cpseclientaccount = Convert.ToString(this.GetCurrentColumnValue("cpseclientaccount"));

            // A new subreport instance is assigned on every call, so each printed record gets a
            // section built from its own values rather than reusing the previous record's. The
            // empty string literals fill fixed argument positions; moving any argument changes
            // which value lands in which slot of the constructor.
            this.subZALVITRO.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(landkh, ldzj, txzjzh, zdzh, qtsm, qtwt, qtbz,
                csebranchcode, csetradeunit, cpsebranchcode, cpsebankaccname, cpsebankname, cpsezb, cpsebj, cgjzb, cgjlf, "", "", "", "", qydj, accountno, cpseclientaccount, cname, ComponyLogo, SignLogo, "", "");

        }

        /// <summary>
        /// DP子报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrSubreportDPregulation_BeforePrint(object sender, CancelEventArgs e)
        {
            string csebranchcode = Convert.ToString(this.GetCurrentColumnValue("csebranchcode"));//营业部编码
            string cname = Convert.ToString(this.Parameters["csemanager"].Value);//经纪人
            string landkh = xrLabelFullName.Text;
            string ldzj = xrLabelCardID.Text;
            string txzjzh = xrLabelBankID.Text;
            string zdzh = xrLabelBankCountNo.Text;
            string qtsm = xrLabelCustomerNotes.Text;
            string qtwt = xrLabelCustomerProblem.Text;
            string qtbz = xrLabelCustomerRemark.Text;
            string csetradeunit = Convert.ToString(this.GetCurrentColumnValue("csetradeunit"));//交易单元
            string cpsebranchcode = Convert.ToString(this.GetCurrentColumnValue("cpsebranchcode"));
            string cpsebankaccname = Convert.ToString(this.GetCurrentColumnValue("cpsebankaccname"));
            string cpsebankname = Convert.ToString(this.GetCurrentColumnValue("cpsebankname"));
            string cpsezb = Convert.ToString(this.GetCurrentColumnValue("cpsezb"));
            string cpsebj = Convert.ToString(this.GetCurrentColumnValue("cpsebj"));
            string cgjzb = Convert.ToString(this.GetCurrentColumnValue("cgjzb"));
            string cgjlf = Convert.ToString(this.GetCurrentColumnValue("cgjlf"));
            string qydj = Convert.ToString(this.GetCurrentColumnValue("qydj"));
            string accountno = accountString;
            string cpseclientaccount = Convert.ToString(this.GetCurrentColumnValue("cpseclientaccount"));

            // Same argument list and order as the ZALVITRO subreport, but it builds the DP regulation
            // section.
            this.subDP.ReportSource = new FenraTo.Web.Reports.CommonDPregulation(landkh, ldzj, txzjzh, zdzh, qtsm, qtwt, qtbz,
                csebranchcode, csetradeunit, cpsebranchcode, cpsebankaccname, cpsebankname, cpsezb, cpsebj, cgjzb, cgjlf, "", "", "", "", qydj, accountno, cpseclientaccount, cname, ComponyLogo, SignLogo, "", "");
        }

        /// <summary>
        /// 显示营业部邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelBredireMang10_BeforePrint(object sender, EventArgs e)
        {
            // The footer and label are forced visible and kept together on every call, whatever
            // state earlier records left them in.
            this.groupFooter9.Visible = true;
            this.groupFooter9.KeepTogether = true;
            this.xrLabelBredireMang10.Visible = true;

            this.xrTableCellsignthroughhorizontal188.Visible = true;
            // When ConsignType is 1, exactly one of the three variant rows is shown, chosen by
            // commonCORPtypegpSystem, and the generic row is hidden. Any other ConsignType shows
            // the generic row and hides variant rows instead. The type Commonbrotoname hides only
            // row 2, and the other types hide rows 1 and 3.
            if (Convert.ToInt64(this.Parameters["ConsignType"].Value) == 1)
            {
                if (commonCORPtypegpSystem == Commonbrotoname)
                {
                    this.xrTableRowlower2.Visible = true;
                }
                else if (commonCORPtypegpSystem == CommonSHHK || commonCORPtypegpSystem == Commonbrotoname1)
                {
                    this.xrTableRowlower3.Visible = true;
                }
                else
                {
                    this.xrTableRowlower1.Visible = true;
                }
                this.xrTableRowlower.Visible = false;
            }
            else
            {
                this.xrTableRowlower.Visible = true;
                if (commonCORPtypegpSystem == Commonbrotoname)
                {
                    this.xrTableRowlower2.Visible = false;
                }
                else
                {
                    this.xrTableRowlower1.Visible = this.xrTableRowlower3.Visible = false;
                }
            }
        }

        /// <summary>
        /// 客户姓名管理人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelManager26b2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only ConsignType 1 rewrites the text, as the shared customer-name prefix followed by
            // the row's csemanager value.
            if (Convert.ToInt64(this.Parameters["ConsignType"].Value) == 1)
                this.xrLabelManager26b2.Text = CommonCustomerName + Convert.ToString(this.GetCurrentColumnValue("csemanager"));
        }

        /// <summary>
        /// 客户姓名压力测试负责人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelStresstest17_BeforePrint(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt64(this.Parameters["ConsignType"].Value) == 1)
            {
                // Zero and negative values are clamped to 0, e.g. -5 becomes 0 while 12.5 stays
                // 12.5. A null column converts to 0 as well.
                double number6A = Convert.ToDouble(this.GetCurrentColumnValue("STtestQA17")) <= 0 ? 0 : Convert.ToDouble(this.GetCurrentColumnValue("STtestQA17"));
                string cZRtest17Qa = number6A.ToString().Trim() == "0.00" ? "" : number6A.ToString().Trim();
                // The text is built from four parts in this order: the name prefix, the manager
                // column, the contract prefix, and the formatted value.
                this.xrLabelStresstest17.Text = CommonCustomerName + Convert.ToString(this.GetCurrentColumnValue("csemanager")) + CommonHetongHao + cZRtest17Qa;
            }
        }

        /// <summary>
        /// 合同号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelContractNO2b_BeforePrint(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// 客户姓名_新办
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelAccount29A_BeforePrint(object sender, CancelEventArgs e)
        {
            // Same ConsignType 1 rule, but the name comes from the cpseaccname column.
            if (Convert.ToInt64(this.Parameters["ConsignType"].Value) == 1)
                xrLabelAccount29A.Text = CommonCustomerName + Convert.ToString(this.GetCurrentColumnValue("cpseaccname"));
        }

        /// <summary>
        /// 合同编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelNewContraNO_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only the new-contract system type builds this number. For every other type the label
            // keeps its existing text.
            if (commonCORPtypegpSystem == CommonNewContractType)
            {
                string datestr = this.xrLabelContractDate.Text;
                string code = Convert.ToString(this.GetCurrentColumnValue("cpsebankaccno"));
                string accname = Convert.ToString(this.GetCurrentColumnValue("cpseaccname"));
                // The date label is read as dd?MM?yyyy, so "01/08/2024" becomes "240801" (year,
                // month, day), and any shorter text throws. The number part is the first two
                // characters of the account name, padded to two with spaces, then the first six
                // characters of the bank account number, padded to six with spaces.
                this.xrLabelNewContraNO.Text = datestr.Substring(8, 2) + datestr.Substring(3, 2) + datestr.Substring(0, 2) + "   合同编号：" + accname.PadRight(2, ' ').Substring(0, 2) + code.PadRight(6, ' ').Substring(0, 6);
            }

        }

        /// <summary>
        /// 补充信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelSD22D_BeforePrint(object sender, CancelEventArgs e)
        {
            // Text is set only for ConsignType 1, as the supplement title followed by the
            // csesupplement column.
            if (Convert.ToInt64(this.Parameters["ConsignType"].Value) == 1)
                this.xrLabelSD22D.Text = CommonSupplementTitle + Convert.ToString(this.GetCurrentColumnValue("csesupplement"));
        }

        /// <summary>
        /// 人民币金额显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableCellismoney_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this.xrTableCellismoney.Text == "0.00") this.xrTableCellismoney.Text = "";
            else
            {
                // Empty text is treated as "0.00" so the parse does not fail. It still prints as a
                // formatted zero amount, because only the exact text "0.00" is blanked above.
                double tablecellvalue = Convert.ToDouble(string.IsNullOrEmpty(this.xrTableCellismoney.Text) ? "0.00" : this.xrTableCellismoney.Text.ToString());
                this.xrTableCellismoney.Text = string.Format("{0:C2}", tablecellvalue);
            }
        }

        /// <summary>
        /// 营业部视频图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableRowspecial_BeforePrint(object sender, CancelEventArgs e)
        {
            // Nothing changes when there are no image entries. Otherwise the image and the special
            // label are hidden first, and each matching entry turns them back on.
            if (adscommonyybimages != null && adscommonyybimages.Count() > 0)
            {
                this.lowerImageforRevival.Visible = this.xrLabelspecial.Visible = false;
                // Each entry is tested against a chain of conditions in a fixed order, and only
                // the first matching condition applies. The loop never stops early, so when
                // several entries match, the image path of the last matching entry is the one
                // printed.
                foreach (AdsReportImage apr in adscommonyybimages)
                {
                    //分公司
                    if (!string.IsNullOrWhiteSpace(apr.cstartbranchcode) && !string.IsNullOrWhiteSpace(apr.cendbranchcode) && string.Compare(Convert.ToString(this.GetCurrentColumnValue("cpsebranchcode")).Trim(), apr.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(this.GetCurrentColumnValue("cpsebranchcode")).Trim(), apr.cendbranchcode.Trim()) <= 0)
                    {
                        // The branch range is inclusive at both ends and uses culture-sensitive
                        // string comparison on trimmed text. With start "100" and end "199", the
                        // code "150" matches and "200" does not.
                        this.lowerImageforRevival.Visible = true; this.lowerImageforRevival.ImageUrl = apr.preportimagePath;
                    }
                    //理财
                    else if (!string.IsNullOrWhiteSpace(apr.cstartfamilycode) && !string.IsNullOrWhiteSpace(apr.cendfamilycode) && string.Compare(Convert.ToString(this.GetCurrentColumnValue("cfamilyid")).Trim(), apr.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(this.GetCurrentColumnValue("cfamilyid")).Trim(), apr.cendfamilycode.Trim()) <= 0)
                    {
                        // Same inclusive range test, applied to the row's cfamilyid against the
                        // entry's family code range.
                        this.lowerImageforRevival.Visible = true; this.lowerImageforRevival.ImageUrl = apr.preportimagePath;
                    }
                    else if (apr.nnriclient == 1 && Convert.ToUInt16(this.GetCurrentColumnValue("cpseaccisneri")) == 1)
                    {
                        // This branch needs both the entry flag and the row's cpseaccisneri column
                        // to equal 1. Convert.ToUInt16 throws if that column is negative or not
                        // numeric.
                        this.lowerImageforRevival.Visible = true; this.lowerImageforRevival.ImageUrl = apr.preportimagePath;
                    }
                    else if (apr.clasclient == "1")
                    {
                        // This test and the next one look only at the entry, so such an entry
                        // matches every record.
                        this.lowerImageforRevival.Visible = true; this.lowerImageforRevival.ImageUrl = apr.preportimagePath;
                    }
                    else if (apr.csebimtf == "1")
                    {
                        this.lowerImageforRevival.Visible = true; this.lowerImageforRevival.ImageUrl = apr.preportimagePath;
                    }
                    //上海BSE新的营业部编码
                    else if (!string.IsNullOrWhiteSpace(apr.cstartclientcode) && !string.IsNullOrWhiteSpace(apr.cendclientcode) && string.Compare(Convert.ToString(this.GetCurrentColumnValue("csebranchcode")).Trim(), apr.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(this.GetCurrentColumnValue("csebranchcode")).Trim(), apr.cendclientcode.Trim()) <= 0)
                    {
                        // The row's csebranchcode is compared against the entry's client-code
                        // range, using the same inclusive rule as the branch test.
                        this.lowerImageforRevival.Visible = true; this.lowerImageforRevival.ImageUrl = apr.preportimagePath;
                    }

                    // The message is checked separately from the image chain. Any entry with a
                    // non-blank message shows it, even when none of that entry's image conditions
                    // matched, and the last such entry's text wins.
                    if (!string.IsNullOrWhiteSpace(apr.cspecialmessage))
                    {
                        this.xrLabelspecial.Visible = true; this.xrLabelspecial.Text = apr.cspecialmessage;
                    }
                }
            }
        }


        /// <summary>
        /// 是否使用基金模块时间选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BeforePrintFundtiemepra38(object sender, CancelEventArgs e)
        {
            // Each flag is only ever set to 1 here and is cleared only by
            // xrTableRowAndCellBefPrint. A flag raised by an earlier record therefore stays raised
            // until that reset runs.
            if (Convert.ToDouble(this.GetCurrentColumnValue("fund38")) == 1)
                commonCORPffundtemdateSe8 = 1;
            if (commonCORPffundtemdateSe8 == 1) this.xrTableRows38.Visible = true;
            else this.xrTableRows38.Visible = false;

            if (Convert.ToDouble(this.GetCurrentColumnValue("bacoici6O")) == 1)
                Dpno6o = 1;
            // When the flag is set, the row is shown with its fixed caption. Otherwise the row is
            // hidden and its text is cleared, so no caption from an earlier record remains.
            if (Dpno6o == 1)
            {
                xrTableRowben38.Visible = true;
                this.xrTableRowben38.Text = "指 定 交 易 印 鉴";
            }
            else { xrTableRowben38.Visible = false; this.xrTableRowben38.Text = ""; }

            // This flag is raised here but not read by any handler in this file.
            if (Convert.ToDouble(this.GetCurrentColumnValue("defaulttoredemption22")) == 1)
                CommonCORPtemeOunddard4 = 1;
        }


        /// <summary>
        ///  涉及全部属性重新赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTableRowAndCellBefPrint(object sender, CancelEventArgs e)
        {
            // Clears all three flags and hides both rows, so each record starts from the hidden
            // state before BeforePrintFundtiemepra38 re-evaluates its columns.
            commonCORPffundtemdateSe8 = Dpno6o = CommonCORPtemeOunddard4 = 0;
            this.xrTableRowben38.Visible = this.xrTableRows38.Visible = false;

        }


        /// <summary>
        /// 账户内一键解冻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Defaultribute14BeforePrint(object sender, CancelEventArgs e)
        {
            // Here csemanager must convert to a whole number, or Convert.ToInt64 throws. A value
            // of 9 cancels printing of the control this handler is attached to.
            if (Convert.ToInt64(this.Parameters["csemanager"].Value) == 9) e.Cancel = true;
        }
        /// <summary>
        /// 部分手机号码掩码处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void phonenumMasking_BeforePrint(object sender, CancelEventArgs e)
        {

            if (!string.IsNullOrWhiteSpace(this.xrTableCellHqphonenumToverfily1.Text))
            {
                // Keeps only the last four characters visible, e.g. "13812345678" (11 characters)
                // becomes seven asterisks followed by "5678". Trimmed text shorter than four
                // characters is left as it is.
                string tablecellValue = this.xrTableCellHqphonenumToverfily1.Text.Trim();
                string substrcell = tablecellValue.Length > 4 ? tablecellValue.Substring(tablecellValue.Length - 4, 4) : "";
                if (tablecellValue.Length < 4) this.xrTableCellHqphonenumToverfily1.Text = tablecellValue;
                else this.xrTableCellHqphonenumToverfily1.Text = new string('*', tablecellValue.Length - 4) + substrcell;
            }
        }

        /// <summary>
        /// 部分邮箱地址掩码处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaskedlableMailToverify_BeforePrint(object sender, CancelEventArgs e)
        {
            // Masking is skipped entirely for the CommonSHHK system type.
            if (this.commonCORPtypegpSystem != CommonSHHK)
            {
                string tablecellValue = this.xrTableCellCustomerEmailToverify1.Text;
                if (!string.IsNullOrWhiteSpace(tablecellValue))
                {
                    tablecellValue = tablecellValue.Trim();

                    if (tablecellValue.Length >= 4)
                        this.xrTableCellCustomerEmailToverify1.Text = tablecellValue.Substring(0, 2) + new string('*', tablecellValue.Length - 4) + tablecellValue.Substring(tablecellValue.Length - 2, 2);
                }
            }
        }


        /// <summary>
        /// 未启用澳门币账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrTablecellCPSE1fixSFBJ16b_BeforePrint(object sender, CancelEventArgs e)
        {
            // The control is cancelled only when both columns are blank or null. If either one has
            // a value, it prints.
            if (string.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue("cpserfarrrEzZa"))) && string.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue("cpsarereate"))))
                e.Cancel = true;
        }

        /// <summary>
        /// 客户姓名等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrLabelClientCountNum_BeforePrint(object sender, CancelEventArgs e)
        {
            // The literal "空" and the shared CommonEmptyText are treated as placeholders and
            // replaced with an empty string. Any other text prints unchanged.
            if (this.xrLabelClientCountNum.Text == "空" || this.xrLabelClientCountNum.Text == CommonEmptyText) //重置默认值
            {
                this.xrLabelClientCountNum.Text = "";
            }
        }
    }
}
