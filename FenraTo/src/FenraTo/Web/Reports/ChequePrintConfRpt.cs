/*
 * Prints pre-printed cheques from a payment list saved on the server. When the binding context
 * changes, the report loads the firm's logo and address and checks that the saved file's path lies
 * inside the download folder. It then deserializes that file into a table, which becomes the data
 * source. The first row's Applyto value and the user's branch select the cheque setup, whose
 * positions and flags are copied into shared fields. Each control's BeforePrint handler then
 * places the control at those positions and formats its text for the current row; xrPayee1 reads
 * the wording that xrAmount_BeforePrint stores in amountInWord.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using Model;
using BLL;
using System.Linq;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
 
namespace FenraTo.Web.Reports
{
    public partial class ChequePrintConfRpt : SolvoRa.Report.ReportBase
    {
        private void ChequePrintConfRpt_BindingContextChanged(object sender, EventArgs e)
        {
            MemoryStream logo = new MemoryStream();
            string centraladdress = "";
            // Without a current user no logo is fetched and centraladdress stays empty, so the
            // address split below gives one element and no address labels are filled.
            if (CurrentUser != null)
                logo = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, out centraladdress);
            if (logo != null && logo.Length > 0)
            {
                xrPictureBox1.Image = System.Drawing.Image.FromStream(logo);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // The address text is split on line breaks and lines 5 to 7 are used; with fewer than
            // eight lines the company name and address are left unset.
            string[] spArr = centraladdress.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            if (spArr.Length > 7)
            {
                // Firm "ZEN" gets the three address lines in three separate labels; every other
                // firm gets them stacked in one label.
                if (CurrentUser.FirmNumber == "ZEN")
                {
                    xrcompname.Text = spArr[5];
                    xrAddress.Text = spArr[6];
                    xrfd.Text = spArr[7];
                }
                else
                    xrcompname.Text = spArr[5] + "\n" + spArr[6] + "\n" + spArr[7];
            }
            url = lblUrl.Value.ToString();

            dt = new DataTable();
            dt.TableName = "PaymentDetails";
            // The download path is lower-cased and "imports_2024" becomes "imports" before the
            // file name taken from the URL parameter is appended.
            string downloadFolder = bllBase.getDownloadPath("", false).ToLower().Replace(@"imports_2024", @"imports");
            string filesPath = downloadFolder + lblUrl.Value?.ToString();
            // The combined path must resolve inside the download folder, so a name such as
            // "..\x.xml" that climbs out of it stops the report here.
            if (!IsInsideFolder(downloadFolder, filesPath))
                throw new Exception("Payment details file not found.");
            List<PaymentDetailsSC> jjj = (List<PaymentDetailsSC>)Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(filesPath));
            dt = XmlFileWriter.ListToDataTable<PaymentDetailsSC>(jjj);


            // For firm "ZEN" these controls are shown and several payable-at-par and
            // without-amount labels are blanked before any row prints.
            if (CurrentUser.FirmNumber == "ZEN")
            {
                xrChkWithAmount.Visible = true;
                xrChequeSize.Visible = true;
                xrAddConfig.Visible = true;
                xrChkAddress.Visible = true;
                xrChkCompName.Visible = true;
                xrPayableCheckAmt.Visible = true;
                xrCheckAmt.Visible = true;
                xrPayableAtParCheckAmt.Visible = true ;
                xrPayableAtParCompName.Visible = true;
                xrPayableAtParCheckDate.Visible = true;
                xrPayableAtParCheckAmt.Text = "";
                xrPayableAtParCheckDate.Text = "";
                xrPayableAtParCompName.Text = "";

                xrPayableAtParAdd.Text = "";
                xrPayableAtParFD.Text = "";
                xrWithoutAmt.Text = "";

            }
            // Applyto is read from the first row, so the deserialized list needs at least one
            // entry or this line throws.
            WithAmount = dt.Rows[0]["Applyto"].ToString().Trim();
            strMsg = "";
            string branchid = Common.DEFAULTBRANCH;
            if (!string.IsNullOrWhiteSpace(CurrentUser.BranchID))
                branchid = CurrentUser.BranchID;

            List<PrePrintedChqWinSC> lt = new List<PrePrintedChqWinSC>();
            DataTable dtSetup = new BLL.bllPrePrintedChqSetupWin(CurrentUser).getChequeSetupWindow(WithAmount, branchid);
            lt = new BLL.bllPrePrintedChqSetupWin(CurrentUser).FillGetChequeSetup(dtSetup);
            PrePrintedChqWinSC ppch = new PrePrintedChqWinSC();
            // An empty setup list stops the report with an error rather than printing with unset
            // positions.
            if(lt.Count==0)
                throw new Exception("ацR Cheque Setup not Found for this Branch...Pls Configure.");

            if (lt[0] != null && lt.Count > 0)
            {
                // The positions from the first setup row are kept in fields that the BeforePrint
                // handlers read for every row.
                height = Convert.ToInt32(lt[0].cChequeHeight);
                width = Convert.ToInt32(lt[0].cChequeWidth);
                xpdt = Convert.ToInt32(lt[0].cChequeDtXPosition);
                ypdt = Convert.ToInt32(lt[0].cChequeDtYPosition);
                xpss = Convert.ToInt32(lt[0].cChequePayeeXPosition);
                ypss = Convert.ToInt32(lt[0].cChequePayeeYPosition);
                xam = Convert.ToInt32(lt[0].cChequeAmtXPosition);
                yam = Convert.ToInt32(lt[0].cChequeAmtYPosition);
                xpa = Convert.ToInt32(lt[0].cChequeAmtinWordXPosition);
                ypa = Convert.ToInt32(lt[0].cChequeAmtinWordYPosition);
                xpss1 = Convert.ToInt32(lt[0].cChequeAmtinWordXPosition1);
                ypss1 = Convert.ToInt32(lt[0].cChequeAmtinWordYPosition1);
                xcp = Convert.ToInt32(lt[0].cChequeBearerXPosition);
                ycp = Convert.ToInt32(lt[0].cChequeBearerYPosition);
                xab = Convert.ToInt32(lt[0].cAccountPayableXPosition);
                yab = Convert.ToInt32(lt[0].cAccountPayableYPosition);
                // getBoolValue maps each print flag to 1 or 0; only accpayprint is read again, by
                // xrChequeBearer_BeforePrint.
                accpayprint = getBoolValue(lt[0].cAccountPayablePrint);
                xacp = getBoolValue(lt[0].cChequeBearerPrint);
            }
            DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                // Shows the sequence number, the date as dd/MM/yyyy and the amount with two
                // decimals, for example "… №: 12 Date: 25/03/2024 Amount: 1500.00".
                if (CurrentUser.FirmNumber == "ZEN")
                    xrWithAmountZEN.Text = this.lblTitleV1.Text.Trim() + " №: " + dt.Rows[0]["dseqnumber"].ToString().Trim() + " Date: " + Convert.ToDateTime(dt.Rows[0]["dDATE"].ToString()).ToString("dd/MM/yyyy") + " Amount: " + string.Format("{0:#0.00}", Convert.ToDouble(dt.Rows[0]["Amount"].ToString()));
                else
                    xrWithAmount.Text = dt.Rows[0]["dseqnumber"].ToString().Trim() + " # 001 # " + Convert.ToDateTime(dt.Rows[0]["dDATE"].ToString()).ToString("ddMMyy") + "\n\n       " + string.Format("{0:#0.00}", Convert.ToDouble(dt.Rows[0]["Amount"].ToString())) + " /-     #";
                xrPayee.Text = "* " + lblPayeeV.Value.ToString();
            } 
        }
        /// <summary>
        /// Checks whether a path resolves inside a folder by comparing full paths, ignoring case;
        /// an empty folder means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator keeps a sibling from matching: with root "C:\data\", the path
            // "C:\database\f" is rejected, though it starts with "C:\data".
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        private int getBoolValue(string o)
        {
            // Only the exact lower-case string "true" gives 1; "True", null or anything else gives
            // 0.
            if (o == "true") return 1; else return 0;
        }
        private void xrchequeDate_BeforePrint(object sender, CancelEventArgs e)
        {
            // Keeps the characters at indexes 0, 1, 3, 4 and 6 to 9 and left-pads each to 4 to 6
            // characters to spread the digits into the cheque's date boxes. For "25/03/2024" the
            // slashes at indexes 2 and 5 are dropped. Text shorter than ten characters makes
            // Substring throw.
            string printDt = xrchequeDate.Text.Substring(0, 1).ToString().PadLeft(5) + xrchequeDate.Text.Substring(1, 1).ToString().PadLeft(5) + xrchequeDate.Text.Substring(3, 1).ToString().PadLeft(6) + xrchequeDate.Text.Substring(4, 1).ToString().PadLeft(5) + xrchequeDate.Text.Substring(6, 1).ToString().PadLeft(4) + xrchequeDate.Text.Substring(7, 1).ToString().PadLeft(4) + xrchequeDate.Text.Substring(8, 1).ToString().PadLeft(5) + xrchequeDate.Text.Substring(9, 1).ToString().PadLeft(5);
            xrchequeDate.Text = printDt;
            xrchequeDate.Width = 250;
            // Like the other cheque fields, the control is placed at the configured position with
            // a fixed vertical offset added, here also shifted 70 units left.
            xrchequeDate.LocationFloat = new DevExpress.Utils.PointFloat(xpdt -70, ypdt + 777);

        }

        private void xrPayee_BeforePrint(object sender, CancelEventArgs e)
        {
            // For ZEN the row's cheque payee is appended after the fixed payee text on each print,
            // which is rebuilt from the payee parameter for every row.
            if (CurrentUser.FirmNumber == "ZEN")
                xrPayee.Text = ("* " + lblPayeeV.Value.ToString()).Trim() + " to " + Convert.ToString(GetCurrentColumnValue("cCheqPayee"));
            CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US", false);
            TextInfo textInfo = cultureInfo.TextInfo;
            xrPayee.Width = 415;
            xrPayee.TextAlignment = TextAlignment.TopLeft;
            xrPayee.LocationFloat = new DevExpress.Utils.PointFloat(xpss, ypss + 777);
            // Lower-casing first makes ToTitleCase act on all-caps input too, so "* PAYEE NAME"
            // becomes "* Payee Name".
            xrPayee.Text = textInfo.ToTitleCase(xrPayee.Text.ToLower().ToString());
            xrPayee.Font = new Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            
        }

        private void xrAmount_BeforePrint(object sender, CancelEventArgs e)
        {
            // When the amount label contains "WithoutAmount", amount is not read from the row and
            // keeps its previous value.
            if (!xrCheckAmt.Text.Contains("WithoutAmount"))
                amount = Math.Round(Convert.ToDouble(GetCurrentColumnValue("Amount")), 2);
            string res = textInfo.ToTitleCase(MyReportExtn.GetNoInWords(amount).ToLower().ToString());                      
            amountInWord = SetStringFormat(res);
            // Turning "Only" into a line break splits the wording: for "One Hundred Only" the
            // parts are "One Hundred " and "", so this label gets "One Hundred  Only." and the
            // second line is blank.
            amountInWord = amountInWord.Replace("Only", Environment.NewLine);
            string[] spArr = amountInWord.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            if (spArr.Length > 1)
                xrPayeeAmt.Text = spArr[0] + " Only.";
            else
                xrPayeeAmt.Text = amountInWord;
            xrPayeeAmt.Width = 480;
            xrPayeeAmt.CanGrow = false;
            xrPayeeAmt.TextAlignment = TextAlignment.TopLeft;
            xrPayeeAmt.LocationFloat = new DevExpress.Utils.PointFloat(xpa, ypa + 777);
            xrPayeeAmt.Font = new Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        private void xrCheckAmt_BeforePrint(object sender, CancelEventArgs e)
        {
            xrCheckAmt.Width = 170;
            xrCheckAmt.LocationFloat = new DevExpress.Utils.PointFloat(xam, yam + 777);
            // The "#" is added in front of the bound amount text each time this control prints.
            xrCheckAmt.Text = "#" + xrCheckAmt.Text;
            xrCheckAmt.Font = new Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        private void xrPayee1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Uses the amountInWord value set by xrAmount_BeforePrint, so its text depends on that
            // handler having run for the current row.
            string[] spArr = amountInWord.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            if (spArr.Length > 1)
                xrPayee1.Text = spArr[1];
            else
                xrPayee1.Text = string.Empty;
            xrPayee1.Width = 480;
            xrPayee1.CanGrow = false;
            xrPayee1.TextAlignment = TextAlignment.TopLeft;
            // The second wording line is placed 90 units right of its configured X position.
            xrPayee1.LocationFloat = new DevExpress.Utils.PointFloat(xpss1 + 90, ypss1 + 777);
            xrPayee1.Font = new Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Setting the break here puts every cheque after the first on a new page.
            this.Detail.PageBreak = PageBreak.BeforeBandExceptFirstEntry;

        }

        private void xrAccPay_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrChequeBearer_BeforePrint(object sender, CancelEventArgs e)
        {
            xrChequeBearer.TextAlignment = TextAlignment.TopLeft;
            // Placed at the account-payable position with a smaller vertical offset than the
            // cheque fields, and shown only when the account-payable print flag was "true".
            xrChequeBearer.LocationFloat = new DevExpress.Utils.PointFloat(xab, yab + 480);
            xrChequeBearer.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrChequeBearer.BorderWidth = 1;
            if (accpayprint == 1)
                xrChequeBearer.Visible = true;
            else
                xrChequeBearer.Visible = false;

        }

        private void xrchequebearer_BeforePrint(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the group header from the current row; columns read with ToString throw if their
        /// value is null.
        /// </summary>
        private void GroupHeader1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Joins company, then on a new line the branch and "- F.D:" with the sequence number,
            // for example "Company\nBranch - F.D:12".
            xrcomp.Text = GetCurrentColumnValue("Company").ToString().Trim() + "\n" + GetCurrentColumnValue("Branch").ToString().Trim() + " - F.D:" + Convert.ToString(GetCurrentColumnValue("dseqnumber"));
            xrPro.Text = GetCurrentColumnValue("cType").ToString().Trim();
            xrYear.Text = GetCurrentColumnValue("fYear").ToString().Trim();
            xrPayeeAdd.Text = GetCurrentColumnValue("Add1").ToString().Trim();
            xrcity.Text = GetCurrentColumnValue("City").ToString().Trim() + " - " + GetCurrentColumnValue("PinCode").ToString().Trim();
            xrendtid.Text = GetCurrentColumnValue("cBarCode").ToString().Trim();
            xrbank.Text = GetCurrentColumnValue("cBankName").ToString().Trim();

        }

    }
}
