/*
 * Print-time handlers for a DevExpress report fill text controls just before their bands print.
 * The client handler reads columns of the current data row, keeps several of them in class fields,
 * and builds up to five address lines. It takes those lines either from account and Ad columns or
 * from Cmp_BO columns, moving a later column up whenever an earlier one is empty. The officer and
 * member handlers build labelled text from class fields. Every handler except the empty footer one
 * wraps its work in a try with an empty catch, so a failure leaves controls as they were when it
 * happened.
 */
namespace FenraTo.Web.Reports
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report;

    #region RALRILOR_MutualContract
    public partial class RALRILOR_MutualContract : ReportBase
    {
        #region Events...

        /// <summary>
        /// Resets detailRowCount to zero each time the Detail band is about to print, so the count
        /// starts fresh for that band.
        /// </summary>
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            detailRowCount = 0;
        }

        private void ReportFooter_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Joins up to three labelled parts into ctxtComplianceOfficer with no separator between
        /// them. For example, with only the first and third fields set, the text is "Off : X"
        /// followed directly by "Email Id : Y". A field that is empty adds nothing; a null field is
        /// not equal to string.Empty, so it still adds its bare label.
        /// </summary>
        private void ComplianceOfficer_BeforePrint(object sender, CancelEventArgs e)
        {

            try
            {
                string stroff = string.Empty;
                string strTelephone = string.Empty;
                string StrMobile = string.Empty;
                if (c096f43cfd71f0f42ea0c55f09d0b3fdd != string.Empty)
                {
                    stroff = "Off : " + c096f43cfd71f0f42ea0c55f09d0b3fdd;
                }
                if (caaeea8c9f23bd2b28717b761aafc13dc != string.Empty)
                {
                    StrMobile = "Mobile : " + caaeea8c9f23bd2b28717b761aafc13dc;
                }
                if (c8fcb95ad98844de7a311ccff72d43061 != string.Empty)
                {
                    strTelephone = "Email Id : " + c8fcb95ad98844de7a311ccff72d43061;
                }

                ctxtComplianceOfficer.Text = stroff + StrMobile + strTelephone;
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Sets ctxtMember from two class fields in the form "Member : &lt;first&gt;   TM Code :
        /// &lt;second&gt;".
        /// </summary>
        private void MemberName_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Both outcomes of the FirmNumber test assign the same text, so the firm number
                // does not change what prints.
                if ((c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "3") || (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "1025") || (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "1027") || (c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber == "1028"))
                    ctxtMember.Text = "Member : " + cc2969cf025c6f7edee77c900f1525ae6 + "   TM Code : " + c04755ba503b6a733d17ce470b177d6db;
                else
                    ctxtMember.Text = "Member : " + cc2969cf025c6f7edee77c900f1525ae6 + "   TM Code : " + c04755ba503b6a733d17ce470b177d6db;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the current row into class fields and fills ctxtClientCodeName and up to five
        /// address lines. If a column is missing or null, the direct .ToString() calls below throw,
        /// and the empty catch ends the method with the remaining controls unchanged.
        /// </summary>
        private void ClientName_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Convert.ToString yields an empty string for null or DBNull, so these five reads
                // give empty text instead of throwing.
                accCode = Convert.ToString(base.GetCurrentColumnValue("Acc_Code")).Trim();
                accountName = Convert.ToString(base.GetCurrentColumnValue("Acc_name")).Trim();
                c11ecc097bff4c34a6160e6c15880aed5 = Convert.ToString(base.GetCurrentColumnValue("Cmp_Mem_NSEID")).Trim();
                c731c4210cd3bd6e0d1f8625a48d643a2 = Convert.ToString(base.GetCurrentColumnValue("Cmp_OfficerName")).Trim();
                cdc5885937e36eb9930f42f95321d49dc = Convert.ToString(base.GetCurrentColumnValue("CmpOff_Email")).Trim();
                // The officer email decides between two layouts. When it equals this fixed
                // address, a row-level address can replace the client name and code line.
                if (cdc5885937e36eb9930f42f95321d49dc.Trim() == "COMPLIANCE@BROKER.EXAMPLE")
                {
                    ce743e900400c5b9b6d5b6e19360c754a = base.GetCurrentColumnValue("ad2_add1").ToString().Trim();
                    addressLine1 = base.GetCurrentColumnValue("Acc_Address1").ToString().Trim();
                    address2 = base.GetCurrentColumnValue("Acc_Address2").ToString().Trim();
                    cc00551f6a8fa5ed0f7d6d26406e788e1 = base.GetCurrentColumnValue("Acc_CityName").ToString().Trim();
                    c80e236189d065453da9268f2977ac359 = base.GetCurrentColumnValue("Acc_StateName").ToString().Trim();
                    if (ce743e900400c5b9b6d5b6e19360c754a.Trim() != string.Empty && addressLine1.Trim() != string.Empty && address2.Trim() != string.Empty)
                    {
                        ctxtClientCodeName.Text = ce743e900400c5b9b6d5b6e19360c754a.Trim();
                        ctxtClientAddress1.Text = addressLine1.Trim();
                        ctxtClientAddress2.Text = address2.Trim();
                        ctxtClientAddress3.Text = cc00551f6a8fa5ed0f7d6d26406e788e1.Trim();
                        ctxtClientAddress4.Text = c80e236189d065453da9268f2977ac359.Trim();
                    }
                    else
                    {
                        // An empty Cmp_BO1 selects the Ad1/Ad2 columns; any value in it selects
                        // the Cmp_BO columns.
                        if (base.GetCurrentColumnValue("Cmp_BO1").ToString().Trim() == string.Empty)
                        {
                            ctxtClientAddress1.Text = (base.GetCurrentColumnValue("Ad1_Add1").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Ad2_Add1").ToString().Trim() : base.GetCurrentColumnValue("Ad1_Add1").ToString().Trim());
                            ctxtClientAddress2.Text = (base.GetCurrentColumnValue("Ad2_Add1").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim() : base.GetCurrentColumnValue("Ad2_Add1").ToString().Trim());
                            ctxtClientAddress3.Text = (base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Ad2_Add3").ToString().Trim() + ", " + base.GetCurrentColumnValue("Ad2_city").ToString().Trim() + "-" + base.GetCurrentColumnValue("Ad2_pincode").ToString().Trim() : base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim());
                            ctxtClientAddress4.Text = base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim() == string.Empty ? "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2 : (base.GetCurrentColumnValue("Ad2_Add3").ToString().Trim() == string.Empty ? "" : base.GetCurrentColumnValue("Ad2_Add3").ToString().Trim() + ", ") + base.GetCurrentColumnValue("Ad2_city").ToString().Trim() + ", " + base.GetCurrentColumnValue("Ad2_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("Ad2_pincode").ToString().Trim();
                            if (ctxtClientAddress4.Text.Length > 3)
                                ctxtClientAddress5.Text = ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == "TEL" ? "" : "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2;
                        }
                        else
                        {
                            // Same fallback chain as the Ad branch, built over Cmp_BO1, Cmp_BO2
                            // and Cmp_BO3.
                            ctxtClientAddress1.Text = (base.GetCurrentColumnValue("Cmp_BO1").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Cmp_BO2").ToString().Trim() : base.GetCurrentColumnValue("Cmp_BO1").ToString().Trim());
                            ctxtClientAddress2.Text = (base.GetCurrentColumnValue("Cmp_BO2").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim() : base.GetCurrentColumnValue("Cmp_BO2").ToString().Trim());
                            ctxtClientAddress3.Text = (base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Cmp_BOCityState1").ToString().Trim() + ", " + base.GetCurrentColumnValue("Cmp_BOPinCode1").ToString().Trim() + "-" + base.GetCurrentColumnValue("Cmp_BOPinCode2").ToString().Trim() : base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim());
                            ctxtClientAddress4.Text = base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim() == string.Empty ? "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2 : (base.GetCurrentColumnValue("Cmp_BOCityState1").ToString().Trim() == string.Empty ? "" : base.GetCurrentColumnValue("Cmp_BOCityState1").ToString().Trim() + ", ") + base.GetCurrentColumnValue("Cmp_BOPinCode1").ToString().Trim() + ", " + base.GetCurrentColumnValue("Cmp_CityState").ToString().Trim() + ", " + base.GetCurrentColumnValue("Cmp_BOPinCode2").ToString().Trim();
                            if (ctxtClientAddress4.Text.Length > 3)
                                ctxtClientAddress5.Text = ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == "TEL" ? "" : "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2;
                        }
                    }

                }
                else
                {


                    // Heading is built as name, " - [", code, "-", NSEID. For example, name "A",
                    // code "10" and NSEID "X" give "A - [10-X".
                    ctxtClientCodeName.Text = accountName + " - [" + accCode + "-" + c11ecc097bff4c34a6160e6c15880aed5;
                    // Same two address layouts as the fallback above, chosen the same way by
                    // whether Cmp_BO1 is empty.
                    if (base.GetCurrentColumnValue("Cmp_BO1").ToString().Trim() == string.Empty)
                    {
                        ctxtClientAddress1.Text = (base.GetCurrentColumnValue("Ad1_Add1").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Ad2_Add1").ToString().Trim() : base.GetCurrentColumnValue("Ad1_Add1").ToString().Trim());
                        ctxtClientAddress2.Text = (base.GetCurrentColumnValue("Ad2_Add1").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim() : base.GetCurrentColumnValue("Ad2_Add1").ToString().Trim());
                        ctxtClientAddress3.Text = (base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Ad2_Add3").ToString().Trim() + ", " + base.GetCurrentColumnValue("Ad2_city").ToString().Trim() + "-" + base.GetCurrentColumnValue("Ad2_pincode").ToString().Trim() : base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim());
                        ctxtClientAddress4.Text = base.GetCurrentColumnValue("Ad2_Add2").ToString().Trim() == string.Empty ? "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2 : (base.GetCurrentColumnValue("Ad2_Add3").ToString().Trim() == string.Empty ? "" : base.GetCurrentColumnValue("Ad2_Add3").ToString().Trim() + ", ") + base.GetCurrentColumnValue("Ad2_city").ToString().Trim() + ", " + base.GetCurrentColumnValue("Ad2_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("Ad2_pincode").ToString().Trim();
                        if (ctxtClientAddress4.Text.Length > 3)
                            ctxtClientAddress5.Text = ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == "TEL" ? "" : "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2;
                    }
                    else
                    {
                        ctxtClientAddress1.Text = (base.GetCurrentColumnValue("Cmp_BO1").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Cmp_BO2").ToString().Trim() : base.GetCurrentColumnValue("Cmp_BO1").ToString().Trim());
                        ctxtClientAddress2.Text = (base.GetCurrentColumnValue("Cmp_BO2").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim() : base.GetCurrentColumnValue("Cmp_BO2").ToString().Trim());
                        ctxtClientAddress3.Text = (base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim() == string.Empty ? base.GetCurrentColumnValue("Cmp_BOCityState1").ToString().Trim() + ", " + base.GetCurrentColumnValue("Cmp_BOPinCode1").ToString().Trim() + "-" + base.GetCurrentColumnValue("Cmp_BOPinCode2").ToString().Trim() : base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim());
                        ctxtClientAddress4.Text = base.GetCurrentColumnValue("Cmp_BO3").ToString().Trim() == string.Empty ? "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2 : (base.GetCurrentColumnValue("Cmp_BOCityState1").ToString().Trim() == string.Empty ? "" : base.GetCurrentColumnValue("Cmp_BOCityState1").ToString().Trim() + ", ") + base.GetCurrentColumnValue("Cmp_BOPinCode1").ToString().Trim() + ", " + base.GetCurrentColumnValue("Cmp_CityState").ToString().Trim() + ", " + base.GetCurrentColumnValue("Cmp_BOPinCode2").ToString().Trim();
                        if (ctxtClientAddress4.Text.Length > 3)
                            ctxtClientAddress5.Text = ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == "TEL" ? "" : "TEL : " + c731c4210cd3bd6e0d1f8625a48d643a2;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

    }
    #endregion
}
