/*
 * Event handlers and one layout helper for a contract report. They read the current row's columns,
 * the report parameters and label texts, and use them to build regulation subreports, mask two
 * label texts, format a number, pick a banner image and cancel bands that have nothing to print.
 * The handlers share report state: RegulationFlags_BeforePrint raises iLasClientFlag and
 * iDpLinkFlag, RegulatorBand_BeforePrint stores regType, and the subreport handlers read those
 * values when they build ZALVITRO or DP sections. Every method with a body wraps its work in a
 * try/catch that discards exceptions, so a failed conversion leaves controls in whatever state had
 * been reached.
 */
using DevExpress.XtraReports.UI;
using BLL;
using FenraTo.Web.Reports;
using Model;
using Model.MainReport;
using System;
using System.Drawing;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Chooses the regulation subreports from iLasClientFlag and iDpLinkFlag. LAS only gives
        /// the ZALVITRO section, DP only gives the DP section, and both give ZALVITRO here plus DP in
        /// subReport1. When both flags are 0, no source is assigned.
        /// </summary>
        private void subReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Convert.ToString turns a null or DBNull column into an empty string, so a blank
                // column reaches the subreport constructors as "" instead of failing.
                string @string = Convert.ToString(GetCurrentColumnValue("Client_Code"));
                string string2 = Convert.ToString(Parameters["iREPNO"].Value);
                string text = ((XRControl)reportnoLabel).Text;
                // These five header and contact values are passed empty to both subreport
                // constructors.
                string cheadercode = string.Empty;
                string cheadername = string.Empty;
                string startbranchcode = string.Empty;
                string dealername = string.Empty;
                string cemail = string.Empty;
                string string3 = Convert.ToString(GetCurrentColumnValue("Booking_Folder_Name"));
                string string4 = Convert.ToString(GetCurrentColumnValue("startbranchcode"));
                string string5 = Convert.ToString(GetCurrentColumnValue("Client_Name"));
                string string6 = Convert.ToString(GetCurrentColumnValue("Tel_Res_No"));
                string string7 = Convert.ToString(GetCurrentColumnValue("Billing_Address1"));
                string string8 = Convert.ToString(GetCurrentColumnValue("Billing_Address2"));
                string string9 = Convert.ToString(GetCurrentColumnValue("Billing_Address3"));
                string string10 = Convert.ToString(GetCurrentColumnValue("Pincode"));
                string string11 = Convert.ToString(GetCurrentColumnValue("City"));
                string branchcode = ClientCode;
                string companyname = Convert.ToString(GetCurrentColumnValue("Participant_Nominee_Name"));
                // The subreports get the Text these labels hold at this moment, so formatting
                // applied to a label reaches them only if that label's handler has already run.
                string emailtoaddress = xrLabel51.Text;
                string emailsubject = xrLabel55.Text;
                string messagebody = xrLabel57.Text;
                string pan2 = xrLabel59.Text;
                string pan3 = xrLabel10.Text;
                string pan4 = xrLabel63.Text;
                string pan = xrLabel65.Text;
                string finalRiskProfile = xrLabel67.Text;
                string nomineeName = xrLabel69.Text;
                string nomineeDOB = xrLabel71.Text;
                string nomineeAddress = xrLabel73.Text;
                // This test is case-sensitive on the trimmed value. RegulatorBand upper-cases
                // before its own test, so a value like "zalvitro" selects ZALVITRO text there but still uses
                // DPChequeFax here.
                string text2 = DPChequeFax;
                if (regType == "ZALVITRO")
                {
                    text2 = NRIChequeFax;
                }

                string text3 = StampLogo;
                // StretchImage scales the image to fill its control's bounds without keeping the
                // aspect ratio.
                CCVRNoImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                // The three tests are exclusive only while both flags hold 0 or 1; any other value
                // matches none of them and assigns nothing.
                if (iLasClientFlag == 1 && iDpLinkFlag == 0)
                {
                    // The ZALVITRO section takes the company and signature logos and ends with two
                    // empty strings. The DP section instead takes the cheque-fax text, the stamp
                    // logo and the label texts.
                    subReport.ReportSource = new CommonBSEregulation_Galvinia(text, pan, cheadercode, cheadername, startbranchcode, dealername, cemail, @string, string3, string4, string5, string6, string7, string8, string9, string10, "", "", "", "", string11, branchcode, companyname, string2, ComponyLogo, SignLogo, "", "");
                }

                if (iDpLinkFlag == 1 && iLasClientFlag == 0)
                {
                    subReport.ReportSource = new CommonDPregulation_Galvinia(text, pan, cheadercode, cheadername, startbranchcode, dealername, cemail, @string, string3, string4, string5, string6, string7, string8, string9, string10, "", "", "", "", string11, branchcode, companyname, string2, text2, text3, SignLogo, emailtoaddress, emailsubject, messagebody, pan2, pan3, pan4, finalRiskProfile, nomineeName, nomineeDOB, nomineeAddress);
                }

                if (iDpLinkFlag == 1 && iLasClientFlag == 1)
                {
                    // If this constructor throws, the catch skips the next line, so subReport1
                    // keeps whatever source it already had.
                    subReport.ReportSource = new CommonBSEregulation_Galvinia(text, pan, cheadercode, cheadername, startbranchcode, dealername, cemail, @string, string3, string4, string5, string6, string7, string8, string9, string10, "", "", "", "", string11, branchcode, companyname, string2, ComponyLogo, SignLogo, "", "");
                    subReport1.ReportSource = new CommonDPregulation_Galvinia(text, pan, cheadercode, cheadername, startbranchcode, dealername, cemail, @string, string3, string4, string5, string6, string7, string8, string9, string10, "", "", "", "", string11, branchcode, companyname, string2, text2, text3, SignLogo, emailtoaddress, emailsubject, messagebody, pan2, pan3, pan4, finalRiskProfile, nomineeName, nomineeDOB, nomineeAddress);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds the same arguments as subReport_BeforePrint but assigns the DP section to
        /// subReport1 on every call without checking either flag, so whenever it runs it replaces
        /// any source set for subReport1 earlier.
        /// </summary>
        private void subReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string @string = Convert.ToString(GetCurrentColumnValue("Client_Code"));
                string string2 = Convert.ToString(Parameters["iREPNO"].Value);
                string text = ((XRControl)reportnoLabel).Text;
                string cheadercode = string.Empty;
                string cheadername = string.Empty;
                string startbranchcode = string.Empty;
                string dealername = string.Empty;
                string cemail = string.Empty;
                string string3 = Convert.ToString(GetCurrentColumnValue("Booking_Folder_Name"));
                string string4 = Convert.ToString(GetCurrentColumnValue("startbranchcode"));
                string string5 = Convert.ToString(GetCurrentColumnValue("Client_Name"));
                string string6 = Convert.ToString(GetCurrentColumnValue("Tel_Res_No"));
                string string7 = Convert.ToString(GetCurrentColumnValue("Billing_Address1"));
                string string8 = Convert.ToString(GetCurrentColumnValue("Billing_Address2"));
                string string9 = Convert.ToString(GetCurrentColumnValue("Billing_Address3"));
                string string10 = Convert.ToString(GetCurrentColumnValue("Pincode"));
                string string11 = Convert.ToString(GetCurrentColumnValue("City"));
                string branchcode = ClientCode;
                string companyname = Convert.ToString(GetCurrentColumnValue("Participant_Nominee_Name"));
                string emailtoaddress = xrLabel51.Text;
                string emailsubject = xrLabel55.Text;
                string messagebody = xrLabel57.Text;
                string pan2 = xrLabel59.Text;
                string pan3 = xrLabel10.Text;
                string pan4 = xrLabel63.Text;
                string pan = xrLabel65.Text;
                string finalRiskProfile = xrLabel67.Text;
                string nomineeName = xrLabel69.Text;
                string nomineeDOB = xrLabel71.Text;
                string nomineeAddress = xrLabel73.Text;
                string text2 = DPChequeFax;
                if (regType == "ZALVITRO")
                {
                    text2 = NRIChequeFax;
                }

                string text3 = StampLogo;
                CCVRNoImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                subReport1.ReportSource = new CommonDPregulation_Galvinia(text, pan, cheadercode, cheadername, startbranchcode, dealername, cemail, @string, string3, string4, string5, string6, string7, string8, string9, string10, "", "", "", "", string11, branchcode, companyname, string2, text2, text3, SignLogo, emailtoaddress, emailsubject, messagebody, pan2, pan3, pan4, finalRiskProfile, nomineeName, nomineeDOB, nomineeAddress);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SignatureLabel_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                // This runs after the signature label prints, and no method here hides xrLabel43
                // again, so it stays visible and kept together for every later record.
                xrLabel43.Visible = true;
                xrLabel43.KeepTogether = true;
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void xrLabel10_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The declaration is written only when SHOW_COMMON_SIGNATURE converts to 1;
                // otherwise the label keeps its designed text.
                if (Convert.ToInt64(Parameters["SHOW_COMMON_SIGNATURE"].Value) == 1)
                {
                    // PercentShare goes through ToString before the conversion, so a null column
                    // throws and the catch leaves the label unchanged; a null IntroducerName has
                    // the same effect.
                    double num = Convert.ToDouble(GetCurrentColumnValue("PercentShare").ToString());
                    // A share of 0 prints nothing after the sentence, while 12.5 prints "12.5" in
                    // the current culture's number format.
                    string text = (num.ToString().Trim() == "0") ? "" : num.ToString().Trim();
                    xrLabel10.Text = "Declaration By Relationship Manager: I " + GetCurrentColumnValue("IntroducerName").ToString() + " holds security deposit for meeting out the risk at a share level of " + text;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SegmentBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void xrLabel14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only the exact text "0" is cleared; "0.0" goes on to the formatting step and
                // prints "0.00".
                if (((XRControl)xrLabel14).Text == "0")
                {
                    ((XRControl)xrLabel14).Text = "";
                    return;
                }

                // Prefixing "0" turns empty text into "0", printed as "0.00", and "12.5" into
                // "012.5", printed as "12.50". Text that still fails to parse, such as "-3"
                // becoming "0-3", throws and leaves the label unchanged.
                double num = Convert.ToDouble("0" + ((XRControl)xrLabel14).Text.ToString());
                ((XRControl)xrLabel14).Text = string.Format("{0:0.00}", num);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void xrPictureBox1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // With no images configured, the picture and the message keep their current
                // visibility. Otherwise both are hidden first, and only a matching image or a
                // message shows them again.
                if (imgReportImage != null && imgReportImage.Count() > 0)
                {
                    xrPictureBox1.Visible = (xrLabel53.Visible = false);
                    // Images are checked in list order and each match overwrites ImageUrl, so the
                    // last matching image is the one shown.
                    foreach (AdsReportImage img in imgReportImage)
                    {
                        // Each image applies only the first of its criteria that matches, in the
                        // order branch range, family range, nnriclient, clasclient, csebimtf,
                        // client range. The range tests compare trimmed strings, not numbers, so
                        // branch "1500" falls inside "100" to "199".
                        if (!string.IsNullOrWhiteSpace(img.cstartbranchcode) && !string.IsNullOrWhiteSpace(img.cendbranchcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("startbranchcode")).Trim(), img.cstartbranchcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("startbranchcode")).Trim(), img.cendbranchcode.Trim()) <= 0)
                        {
                            xrPictureBox1.Visible = true;
                            xrPictureBox1.ImageUrl = img.preportimagePath;
                        }
                        else if (!string.IsNullOrWhiteSpace(img.cstartfamilycode) && !string.IsNullOrWhiteSpace(img.cendfamilycode) && string.Compare(Convert.ToString(GetCurrentColumnValue("Family_Id")).Trim(), img.cstartfamilycode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("Family_Id")).Trim(), img.cendfamilycode.Trim()) <= 0)
                        {
                            xrPictureBox1.Visible = true;
                            xrPictureBox1.ImageUrl = img.preportimagePath;
                        }
                        else if (img.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue("NRIPayment")) == 1)
                        {
                            // This branch needs img.nnriclient at 1 and NRIPayment converting to
                            // 1. A null column reads as 0, while a negative value throws and the
                            // catch ends the loop with what was set so far.
                            xrPictureBox1.Visible = true;
                            xrPictureBox1.ImageUrl = img.preportimagePath;
                        }
                        else if (img.clasclient == "Y")
                        {
                            // The clasclient and csebimtf tests ignore the current row, so an
                            // image flagged "Y" in either is shown for every record that reaches
                            // these tests.
                            xrPictureBox1.Visible = true;
                            xrPictureBox1.ImageUrl = img.preportimagePath;
                        }
                        else if (img.csebimtf == "Y")
                        {
                            xrPictureBox1.Visible = true;
                            xrPictureBox1.ImageUrl = img.preportimagePath;
                        }
                        else if (!string.IsNullOrWhiteSpace(img.cstartclientcode) && !string.IsNullOrWhiteSpace(img.cendclientcode) && string.Compare(Convert.ToString(GetCurrentColumnValue("Client_Code")).Trim(), img.cstartclientcode.Trim()) >= 0 && string.Compare(Convert.ToString(GetCurrentColumnValue("Client_Code")).Trim(), img.cendclientcode.Trim()) <= 0)
                        {
                            xrPictureBox1.Visible = true;
                            xrPictureBox1.ImageUrl = img.preportimagePath;
                        }

                        // The message test runs for every image whether or not its criteria
                        // matched, so the last non-blank message is the one printed.
                        if (!string.IsNullOrWhiteSpace(img.cspecialmessage))
                        {
                            xrLabel53.Visible = true;
                            xrLabel53.Text = img.cspecialmessage;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void RegulationFlags_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A null column converts to 0 and leaves a flag as it was. If this first
                // conversion throws, the second flag is not checked.
                if (Convert.ToDouble(GetCurrentColumnValue("NotJointHolderFlag")) == 1.0)
                {
                    // Nothing in this file resets either flag to 0, so once a record sets one, it
                    // stays set for every later subreport built by subReport_BeforePrint.
                    iLasClientFlag = 1;
                }

                if (Convert.ToDouble(GetCurrentColumnValue("NomineeFlagOptOutLetter")) == 1.0)
                {
                    iDpLinkFlag = 1;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void RegulatorBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // regType persists on the report after this band prints, so the subreport handlers
                // see the value from the most recent record this band handled.
                regType = Convert.ToString(GetCurrentColumnValue("RegulatorType")).Trim();
                // Every value other than ZALVITRO, including an empty one, is treated as a depository
                // record.
                if (regType.ToUpper() == "ZALVITRO")
                {
                    SetZALVITRO("ZALVITRO");
                }
                else
                {
                    SetZALVITRO("DP");
                }

                // The same test is repeated to choose the wording of the two agreement lines,
                // ZALVITRO wording or depository wording.
                if (regType.ToUpper() == "ZALVITRO")
                {
                    xrLabel38.Text = " (hereinafter Member) of the Bombay Stock Exchange Limited (ZALVITRO) ";
                    xrLabel40.Text = "and its Govt. Notification, the clause of Exchange, the Regulations, Rules, Directives, Circulars and";
                }
                else
                {
                    xrLabel38.Text = " (hereinafter Member) of the Depository (DP1103510) ";
                    xrLabel40.Text = "and its Govt. Notification, the clause of Exchange, the Regulations, Rules, Directives, Circulars, Notice,";
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void ReportNoBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Report number 9 suppresses this band entirely. A parameter value that cannot
                // convert to a number throws, and the band prints as usual.
                if (Convert.ToInt64(Parameters["iREPNO"].Value) == 9)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void xrLabel26_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Blank or whitespace text is left untouched.
                if (!string.IsNullOrWhiteSpace(((XRControl)xrLabel26).Text))
                {
                    string value = ((XRControl)xrLabel26).Text.Trim();
                    // All but the last four characters are starred, so "ABCDE12345" prints as
                    // "******2345"; text shorter than four characters is printed trimmed, without
                    // stars.
                    string str = (value.Length <= 4) ? "" : value.Substring(value.Length - 4, 4);
                    string str2 = str;
                    if (value.Length < 4)
                    {
                        ((XRControl)xrLabel26).Text = value;
                    }
                    else
                    {
                        ((XRControl)xrLabel26).Text = new string('*', value.Length - 4) + str2;
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void xrLabel9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string text = ((XRControl)xrLabel9).Text;
                // This keeps the first two and last two characters, so "ABCDE1234F" becomes
                // "AB******4F". Text shorter than four characters makes Substring or the star
                // count invalid, and the catch leaves the original text in place.
                if (!string.IsNullOrWhiteSpace(text))
                {
                    text = text.Trim();
                    ((XRControl)xrLabel9).Text = text.Substring(0, 2) + new string('*', text.Length - 4) + text.Substring(text.Length - 2, 2);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void BankDetailsBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The band is cancelled only when both Receivers_Bank and Payers_Bank are blank;
                // one filled bank is enough to print it.
                if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Receivers_Bank"))) && string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Payers_Bank"))))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SetSignatureLayout()
        {
            try
            {
                // With SHOW_COMMON_SIGNATURE at 1 and segmentType "NA", only the signature image
                // and tables are moved and resized, and table visibility is left as it was. In
                // every other combination exactly one of xrTable3 and xrTable1 is shown.
                if (Convert.ToInt64(Parameters["SHOW_COMMON_SIGNATURE"].Value) == 1)
                {
                    // Outside the "NA" segment, both branches show xrTable3, so the parameter
                    // affects the table choice only when segmentType is "NA".
                    if (segmentType == "NA")
                    {
                        ((XRControl)CCVRNoImage).LocationFloat = new DevExpress.Utils.PointFloat(20f, 3f);
                        ((XRControl)tableSignHeadUp).LocationFloat = new DevExpress.Utils.PointFloat(20f, 63.85434f);
                        ((XRControl)tableSignMainHeadUp).LocationFloat = new DevExpress.Utils.PointFloat(20f, 81.58353f);
                        ((XRControl)tableSignMainHeadUp).SizeF = new System.Drawing.SizeF(114f, 55.33208f);
                    }
                    else
                    {
                        ((XRControl)xrTable3).Visible = true;
                        ((XRControl)xrTable1).Visible = false;
                    }
                }
                else if (segmentType == "NA")
                {
                    ((XRControl)xrTable3).Visible = false;
                    ((XRControl)xrTable1).Visible = true;
                }
                else
                {
                    ((XRControl)xrTable3).Visible = true;
                    ((XRControl)xrTable1).Visible = false;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
