/*
 * Handles BeforePrint events for the report's bands and controls, reformatting or masking text,
 * toggling visibility and cancelling bands from the current data row, report parameters and
 * ReportType. Row values come from GetCurrentColumnValue and parameter values from Parameters,
 * with field names looked up through StringTable.Get. Three integer flags, nFreeUpfront,
 * nDisableInterest and nPrechargeLoans, are shared across handlers: ReportHeader_BeforePrint
 * zeroes them, Detail_BeforePrint only raises them to 1, and DisableInterest_BeforePrint and
 * FreeUpfront_BeforePrint set them to 1 or 0 for each row. subBankTransfer_BeforePrint builds a
 * new subreport object every time it runs.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Web;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using DevExpress.XtraReports.UI;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        private void CommonContractCORPN_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // The composite text is built only for one report type. For other types, xrtbCBSInfo
          // keeps whatever text it already has.
          if (ReportType == StringTable.Get(257087)) 
          { 
            // bankName must be at least 10 characters long, because the Substring calls below read
            // positions 0 to 9. A shorter name makes Substring throw ArgumentOutOfRangeException.
            string bankName = ((DevExpress.XtraReports.UI.XRControl)xrtbBankName).Text; 
            string bankImplementCode = Convert.ToString((object)GetCurrentColumnValue(StringTable.Get(257108))); 
            // The result is three two-character slices of bankName in reverse order, then a table
            // string, then bankCode fitted to 2 characters and bankImplementCode fitted to 6. For
            // example, bankName "ABCDEFGHIJ", bankCode "7" and implement code "12345678" give
            // "IJDEAB", the table string, "7 " and then "123456". PadRight followed by Substring
            // always yields an exact width: short values are padded with spaces and long ones are
            // cut.
            string bankCode = Convert.ToString((object)GetCurrentColumnValue(StringTable.Get(257008))); 
            ((DevExpress.XtraReports.UI.XRControl)xrtbCBSInfo).Text = bankName.Substring(8, 2) + bankName.Substring(3, 2) + bankName.Substring(0, 2) + StringTable.Get(257137) + bankCode.PadRight(2, ' ').Substring(0, 2) + bankImplementCode.PadRight(6, ' ').Substring(0, 6); 
          } 
        } 

        private void ConpanyBillPost_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // When the text equals the table string, it is blanked. Any other text has that string
          // put in front of it before it is parsed as a number.
          if (((DevExpress.XtraReports.UI.XRControl)ConpanyBillPost).Text == StringTable.Get(8297)) ((DevExpress.XtraReports.UI.XRControl)ConpanyBillPost).Text = ""; 
          else 
          { 
            double headquarterPostAmount = Convert.ToDouble(StringTable.Get(8297) + ((DevExpress.XtraReports.UI.XRControl)ConpanyBillPost).Text.ToString()); 
            ((DevExpress.XtraReports.UI.XRControl)ConpanyBillPost).Text = string.Format("{0:#,###0}", headquarterPostAmount); 
          } 
        } 

        private void xrLayout_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
         // Both the image and the special message are hidden first, so each row starts with
         // neither shown. The loop then turns them back on only when an entry qualifies. A null or
         // empty list leaves both controls in their previous state.
         if (lstAdsImages != null && lstAdsImages.Count() > 0) 
         { 
           ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = ((DevExpress.XtraReports.UI.XRControl)lblSpecialMessage).Visible = false; 
           // Each entry is tested in order, and a matching entry overwrites ImageUrl. When several
           // entries match, the last one wins. Within one entry, the else-if chain stops at the
           // first criterion that matches.
           foreach (AdsReportImage image in lstAdsImages) 
           { 
             // The range test is inclusive at both ends and uses string.Compare, which is a
             // culture-sensitive comparison rather than a numeric one. For example, value "A150"
             // falls within "A100" to "A199", but "1000" sorts before "200".
             if (!string.IsNullOrWhiteSpace(image.cstartbranchcode) && !string.IsNullOrWhiteSpace(image.cendbranchcode) && (string.Compare(Convert.ToString(GetCurrentColumnValue(StringTable.Get(191057))).Trim(), image.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue(StringTable.Get(191057))).Trim(), image.cendbranchcode.Trim()) <= 0)) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = true; 
               // The image path is used as a URL string. No check is made that the path exists.
               ImgReport.ImageUrl = image.preportimagePath; 
             } 
             else if (!string.IsNullOrWhiteSpace(image.cstartfamilycode) && !string.IsNullOrWhiteSpace(image.cendfamilycode) && (string.Compare(Convert.ToString(GetCurrentColumnValue(StringTable.Get(257142))).Trim(), image.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue(StringTable.Get(257142))).Trim(), image.cendfamilycode.Trim()) <= 0)) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = true; 
               ImgReport.ImageUrl = image.preportimagePath; 
             } 
             else if (image.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue(StringTable.Get(254405))) == 1) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = true; 
               ImgReport.ImageUrl = image.preportimagePath; 
             } 
             else if (image.clasclient == StringTable.Get(153142)) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = true; 
               ImgReport.ImageUrl = image.preportimagePath; 
             } 
             else if (image.csebimtf == StringTable.Get(153142)) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = true; 
               ImgReport.ImageUrl = image.preportimagePath; 
             } 
             else if (!string.IsNullOrWhiteSpace(image.cstartclientcode) && !string.IsNullOrWhiteSpace(image.cendclientcode) && (string.Compare(Convert.ToString(GetCurrentColumnValue(StringTable.Get(256558))).Trim(), image.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue(StringTable.Get(256558))).Trim(), image.cendclientcode.Trim()) <= 0)) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)ImgReport).Visible = true; 
               ImgReport.ImageUrl = image.preportimagePath; 
             } 
             // The special message is checked for every entry, whether or not its image criteria
             // matched. As a result, the last entry with non-blank text sets the label.
             if (!string.IsNullOrWhiteSpace(image.cspecialmessage)) 
             { 
               ((DevExpress.XtraReports.UI.XRControl)lblSpecialMessage).Visible = true; 
               ((DevExpress.XtraReports.UI.XRControl)lblSpecialMessage).Text = image.cspecialmessage; 
             } 
           } 
         } 
        } 

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
           // The flag is only ever raised here, never cleared. Once one row sets it, the
           // free-payment subreport stays visible for later rows until ReportHeader_BeforePrint or
           // FreeUpfront_BeforePrint sets it back to 0.
           if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(257155))) == 1) nFreeUpfront = 1; 
           if (nFreeUpfront == 1) ((DevExpress.XtraReports.UI.XRControl)subFreePayment).Visible = true; 
           else ((DevExpress.XtraReports.UI.XRControl)subFreePayment).Visible = false; 

           // nDisableInterest follows the same sticky rule as nFreeUpfront. It is only reset by
           // ReportHeader_BeforePrint or DisableInterest_BeforePrint.
           if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(268739))) == 1) nDisableInterest = 1; 

           // The cell shows a fixed message only while the flag is 1. Otherwise the cell is hidden
           // and its text cleared, so no earlier text carries over.
           if (nDisableInterest == 1) 
           { 
             ((DevExpress.XtraReports.UI.XRControl)cellDisableInterest).Visible = true; 
             ((DevExpress.XtraReports.UI.XRControl)cellDisableInterest).Text = "已申請暫時停止計息"; 
           } 
           else 
           { 
             ((DevExpress.XtraReports.UI.XRControl)cellDisableInterest).Visible = false; 
             ((DevExpress.XtraReports.UI.XRControl)cellDisableInterest).Text = ""; 
           } 
           // nPrechargeLoans is raised here and cleared only in ReportHeader_BeforePrint.
           if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(257184))) == 1) nPrechargeLoans = 1; 
        }

        private void ReportHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // The report header prints before any detail row, so this gives each report run a clean
          // starting state for the flags and for the two controls they drive.
          nPrechargeLoans = nDisableInterest = nFreeUpfront = 0; 
          ((DevExpress.XtraReports.UI.XRControl)cellDisableInterest).Visible = ((DevExpress.XtraReports.UI.XRControl)subFreePayment).Visible = false; 
        } 

        private void IdTypeSection_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // Convert.ToInt64 throws if the parameter value is not numeric. A null value converts to
          // 0 and does not cancel the section.
          if (Convert.ToInt64(Parameters[StringTable.Get(251985)].Value) == 9) e.Cancel = true; 
        } 

        private void xrtbCustBillPostCrdNoReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // Blank text is left unchanged.
          if (!string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRControl)xrtbCustBillPostCrdNoReport).Text)) 
          { 
            string currentCreditNo = ((DevExpress.XtraReports.UI.XRControl)xrtbCustBillPostCrdNoReport).Text.Trim(); 
            // Everything except the last four characters is masked. For example,
            // "1234567890123456" becomes "************3456". Text of three characters or fewer is
            // only trimmed, with no mask.
            string tail = currentCreditNo.Length >= 4 ? currentCreditNo.Substring(currentCreditNo.Length - 4, 4) : ""; 
            if (currentCreditNo.Length < 4) ((DevExpress.XtraReports.UI.XRControl)xrtbCustBillPostCrdNoReport).Text = currentCreditNo; 
            else ((DevExpress.XtraReports.UI.XRControl)xrtbCustBillPostCrdNoReport).Text = new string('*', 
            currentCreditNo.Length - 4) + tail; 
          } 
        } 

        private void xrTableCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          string custId = ((DevExpress.XtraReports.UI.XRControl)cell_CBSInfoCustId).Text; 
          if (!string.IsNullOrWhiteSpace(custId)) 
          { 
            custId = custId.Trim(); 
            // The first two and last two characters stay visible and the middle is starred. For
            // example, "A123456789" becomes "A1******89", and a four-character ID gets no stars.
            // IDs shorter than four characters keep their original untrimmed text.
            if (custId.Length >= 4)
              ((DevExpress.XtraReports.UI.XRControl)cell_CBSInfoCustId).Text = custId.Substring(0, 2) + new string('*', custId.Length - 4) + custId.Substring(custId.Length - 2, 2); 
          } 
        } 

        private void ReportFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // The footer is suppressed only when both columns are blank. If either column has text,
          // the footer prints.
          if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(StringTable.Get(165828)))) && string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(StringTable.Get(165857))))) e.Cancel = true; 
        } 

        private void xrTblelCell_Region_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // Either of the two fixed region labels is blanked. Every other region text prints as
          // is.
          if (((DevExpress.XtraReports.UI.XRControl)xrTblelCell_Region).Text == "^2 中北數金鉅福會" || ((DevExpress.XtraReports.UI.XRControl)xrTblelCell_Region).Text == "3 桃竹數金事業會") ((DevExpress.XtraReports.UI.XRControl)xrTblelCell_Region).Text = ""; 
        } 

        private void SetBMEHeaderVisibility() 
        { 
          bool visible;
          // Every branch sets all five controls: msgBMEData_Center, lblBMEHeadData,
          // lblBMEHeadData2, lblMSindHeadData and advContainer. Each branch shows at most one of
          // the three header labels. advContainer is always the opposite of lblMSindHeadData.
          if (Convert.ToInt64(Parameters[StringTable.Get(252709)].Value) == 1) 
          { 
            if (ReportType == StringTable.Get(12843)) 
            { 
              ((DevExpress.XtraReports.UI.XRControl)msgBMEData_Center).Visible = true; 
              // The local variable `visible` is false in every branch. Assigning through it and
              // the alias `x` just hides several labels in one chain.
              XRLabel x = lblBMEHeadData2; 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData).Visible = visible = false; 
              ((DevExpress.XtraReports.UI.XRControl)x).Visible = visible; 
              ((DevExpress.XtraReports.UI.XRControl)lblMSindHeadData).Visible = false; 
              ((DevExpress.XtraReports.UI.XRControl)advContainer).Visible = true; 
              ((DevExpress.XtraReports.UI.XRControl)lblAreaBig).LocationFloat = new DevExpress.Utils.PointFloat(20F, 3F); 
              ((DevExpress.XtraReports.UI.XRControl)lblAreaArrow).LocationFloat = new DevExpress.Utils.PointFloat(20F, 63.85434F); 
              ((DevExpress.XtraReports.UI.XRControl)lblAreaSmall).LocationFloat = new DevExpress.Utils.PointFloat(20F, 81.58353F); 
              ((DevExpress.XtraReports.UI.XRControl)lblAreaSmall).SizeF = new System.Drawing.SizeF(114F, 55.33208F); 
            }
            else if (ReportType == StringTable.Get(274266) || ReportType == StringTable.Get(13137)) 
            { 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData).Visible = true; 
              XRLabel x = lblBMEHeadData2; 
              ((DevExpress.XtraReports.UI.XRControl)msgBMEData_Center).Visible = visible = false; 
              ((DevExpress.XtraReports.UI.XRControl)x).Visible = visible; 
              ((DevExpress.XtraReports.UI.XRControl)lblMSindHeadData).Visible = true; 
              ((DevExpress.XtraReports.UI.XRControl)advContainer).Visible = false; 
            }
            else 
            { 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData2).Visible = true; 
              XRLabel x = msgBMEData_Center; 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData).Visible = visible = false; 
              ((DevExpress.XtraReports.UI.XRControl)x).Visible = visible; 
              ((DevExpress.XtraReports.UI.XRControl)lblMSindHeadData).Visible = true; 
              ((DevExpress.XtraReports.UI.XRControl)advContainer).Visible = false; 
            } 
          } 
          else 
          { 
            // When the parameter is not 1, all three header labels are hidden. Only advContainer
            // or lblMSindHeadData differs by ReportType.
            if (ReportType == StringTable.Get(12843)) 
            { 
              ((DevExpress.XtraReports.UI.XRControl)msgBMEData_Center).Visible = visible = false; 
              XRLabel x = lblBMEHeadData2; 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData).Visible = visible; 
              ((DevExpress.XtraReports.UI.XRControl)x).Visible = visible; 
              ((DevExpress.XtraReports.UI.XRControl)lblMSindHeadData).Visible = false; 
              ((DevExpress.XtraReports.UI.XRControl)advContainer).Visible = true; 
            }
            else 
            { 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData2).Visible = false; 
              XRLabel x = msgBMEData_Center; 
              ((DevExpress.XtraReports.UI.XRControl)lblBMEHeadData).Visible = visible = false; 
              ((DevExpress.XtraReports.UI.XRControl)x).Visible = visible; 
              ((DevExpress.XtraReports.UI.XRControl)lblMSindHeadData).Visible = true; 
              ((DevExpress.XtraReports.UI.XRControl)advContainer).Visible = false; 
            } 
          } 
        } 

        private void xrTblelCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // The row prints only for two report types, and only when the column equals 1. In every
          // other case the row is cancelled.
          if (ReportType == StringTable.Get(11300) || ReportType == StringTable.Get(13137)) 
          { 
            if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(254405))) == 1) 
            { 
              // sender is cast to XRTableRow, so this handler must be attached to a table row with
              // at least three cells. When the third cell is blank, the first two cells are
              // cleared so the row prints empty.
              if (string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRControl)((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[2]).Text)) 
              { 
                ((DevExpress.XtraReports.UI.XRControl)((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[0]).Text = ""; 
                ((DevExpress.XtraReports.UI.XRControl)((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[1]).Text = ""; 
              } 
            } 
            else e.Cancel = true; 
          } 
          else e.Cancel = true; 
        } 

        private void FooterSubReports_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // These lines only ever set the subreports visible, never hidden. Once shown, they stay
          // visible for later prints unless other code hides them.
          if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(257155))) == 1) ((DevExpress.XtraReports.UI.XRControl)footerSubFreePayment).Visible = true; 
          if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(257184))) == 1) ((DevExpress.XtraReports.UI.XRControl)footerSubPrechargeLoans).Visible = true; 
          // The band is cancelled when nRd equals the table string and the column holds a fixed
          // literal. This happens after the visibility changes above, which are then not printed.
          if (nRd == StringTable.Get(187677) && Convert.ToString(GetCurrentColumnValue(StringTable.Get(252521))) == "中央") e.Cancel = true; 
        } 

        private void lblCreditInfo2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // When the parameter is not 1, the label keeps its designed text.
          if (Convert.ToInt64(Parameters[StringTable.Get(252709)].Value) == 1) ((DevExpress.XtraReports.UI.XRControl)lblCreditInfo2).Text = StringTable.Get(256955) + Convert.ToString(GetCurrentColumnValue(StringTable.Get(257008))); 
        } 

        private void lblCreditInfo1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          if (Convert.ToInt64(Parameters[StringTable.Get(252709)].Value) == 1) ((DevExpress.XtraReports.UI.XRControl)lblCreditInfo1).Text = StringTable.Get(257029) + Convert.ToString(GetCurrentColumnValue(StringTable.Get(257054))); 
        } 

        private void DisableInterest_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // Unlike Detail_BeforePrint, this handler sets the flag from the current row either way,
          // so a row without the value clears a flag set earlier.
          if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(268739))) == 1) nDisableInterest = 1; 
          else nDisableInterest = 0; 
        } 

        private void FreeUpfront_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // This handler works like DisableInterest_BeforePrint. nFreeUpfront is set to 1 or 0
          // from the current row each time it runs.
          if (Convert.ToDouble(GetCurrentColumnValue(StringTable.Get(257155))) == 1) nFreeUpfront = 1; 
          else nFreeUpfront = 0; 
        } 

        private void subBankTransfer_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) 
        { 
          // The values are taken from two sources: the current text of the txtSubBank controls and
          // the current data row's columns. The subreport therefore reflects whatever those
          // controls show at this point.
          string clientID = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256558))); 
          string reportTypeParam = Convert.ToString(Parameters[StringTable.Get(251985)].Value); 
          string textSubBankTel = ((DevExpress.XtraReports.UI.XRControl)txtSubBankTel).Text; 
          string textSubBankName = ((DevExpress.XtraReports.UI.XRControl)txtSubBankName).Text; 
          string textSubBankAddr = ((DevExpress.XtraReports.UI.XRControl)txtSubBankAddr).Text; 
          string textSubBankTel1 = ((DevExpress.XtraReports.UI.XRControl)txtSubBankTel1).Text; 
          string textSubBankTel2 = ((DevExpress.XtraReports.UI.XRControl)txtSubBankTel2).Text; 
          string textSubBankFax = ((DevExpress.XtraReports.UI.XRControl)txtSubBankFax).Text; 
          string textSubBankAddr1 = ((DevExpress.XtraReports.UI.XRControl)txtSubBankAddr1).Text; 
          string textSubBankTel3 = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256659))); 
          string textSubBankTaxid = Convert.ToString(GetCurrentColumnValue(StringTable.Get(191057))); 
          string textSubBankTel4 = Convert.ToString(GetCurrentColumnValue(StringTable.Get(184596))); 
          string textSubBankAddr2 = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256674))); 
          string textSubBankEmail = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256701))); 
          string textSubBankAddr3 = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256533))); 
          string trTextSubBankName = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256732))); 
          string trTextSubBankAddr = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256751))); 
          string trTextSubBankTel = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256776))); 
          string creditDate = CreditDate; 
          // A new CommonBSEregulation is built on each call and assigned as ReportSource. Its
          // constructor is positional, so the order of arguments, including the empty strings in
          // four middle slots and the last two, must match that constructor exactly.
          string trTextSubBankTel1 = Convert.ToString(GetCurrentColumnValue(StringTable.Get(256628))); 
          ((DevExpress.XtraReports.UI.SubreportBase)subBankTransfer).ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(textSubBankTel, textSubBankName, textSubBankAddr, textSubBankTel1, textSubBankTel2, textSubBankFax, textSubBankAddr1, clientID, textSubBankTel3, textSubBankTaxid, textSubBankTel4, textSubBankAddr2, textSubBankEmail, textSubBankAddr3, trTextSubBankName, trTextSubBankAddr, "", "", "", "", trTextSubBankTel, creditDate, trTextSubBankTel1, reportTypeParam, ComponyLogo, SignLogo, "", ""); 
        }
    }
}
