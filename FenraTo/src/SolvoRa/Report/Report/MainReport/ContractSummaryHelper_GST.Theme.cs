/*
 * Restyles the column headers and value cells of a contract summary report, but only when the
 * report's theme field holds the blue contract-summary name; otherwise every control is left as it
 * is. SetTitle picks a header background, border and text colour, and switches to a second palette
 * when its argument upper-cases to the green contract-summary name. It then detaches the named
 * style from 24 header labels, sets their colours directly, and gives them a 6-point Arial font.
 * The value labels get a 5-point font and one custom text label a 7-point one. The only inputs it
 * reads are the reportThemeName field and its own argument.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Web;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Runtime.Serialization.Json;
using DevExpress.XtraReports.Service;
namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// ContractSummaryHelper_GST
    /// </summary>
    public partial class ContractSummaryHelper_GST : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// SetTitle
        /// </summary>
        private void SetTitle(string themeName)
        {
            // The gate tests the reportThemeName field, not the themeName argument, and compares
            // exactly, so case matters here. A field holding "theme_rpt_contract_summary_blu", or
            // any other name, skips the whole body and the labels keep the look they already had.
            // The argument only matters inside, where it chooses the second palette.
            if (reportThemeName == "THEME_RPT_CONTRACT_SUMMARY_BLU")
            {
                // This is the default palette, used when the argument is not the green name.
                // FromArgb with three components gives fully opaque colours, so (51, 28, 107) is
                // drawn solid, with no blending against the band behind it.
                System.Drawing.Color headerBrand = Color.FromArgb(51, 28, 107);
                System.Drawing.Color tableHeaderBrand = Color.FromArgb(75, 45, 143);
                // The border colour is applied to the header labels only; the value labels below
                // get no border colour from this method.
                System.Drawing.Color borderBrand = Color.FromArgb(87, 57, 152);
                // White text is the same in both palettes, so the two palettes differ only in
                // background and border colours.
                System.Drawing.Color textBrand = Color.White;

                // Unlike the gate, this check upper-cases the argument, so
                // "theme_rpt_contract_summary_grn" also matches. themeName must not be null once
                // the gate has passed, because ToUpper is called on it. Traced: with the field set
                // to the blue name and the argument "Theme_Rpt_Contract_Summary_Grn", headers get
                // background (100, 84, 212) and border (98, 86, 234). With the argument "X", they
                // keep (51, 28, 107) and (87, 57, 152).
                if (themeName.ToUpper() == "THEME_RPT_CONTRACT_SUMMARY_GRN")
                {
                    headerBrand = Color.FromArgb(79, 71, 186);
                    headerBrand = Color.FromArgb(100, 84, 212);
                    tableHeaderBrand = Color.FromArgb(79, 68, 208);
                    borderBrand = Color.FromArgb(98, 86, 234);
                    textBrand = Color.White;
                }

                // The named style is detached first, so the BackColor, ForeColor, BorderColor and
                // Font assigned below are set on labels with no named style attached. A shared
                // style therefore cannot supply different values for these headers. The same 24
                // headers recur in each colour block that follows, so adding a header column means
                // adding a line to every block.
                xrLabel_Header_Currency.Styles.Style = null;
                xrLabel_Header_Budget.Styles.Style = null;
                xrLabel_Header_Approved.Styles.Style = null;
                xrLabel_Header_Remaining.Styles.Style = null;
                xrLabel_Header_PaymentType.Styles.Style = null;
                xrLabel_Header_Term.Styles.Style = null;
                xrLabel_Header_Duration.Styles.Style = null;
                xrLabel_Header_Type.Styles.Style = null;
                xrLabel_Header_SLA.Styles.Style = null;
                xrLabel_Header_Penalty.Styles.Style = null;
                xrLabel_Header_NonStandardContract.Styles.Style = null;
                xrLabel_Header_NonStandardPayment.Styles.Style = null;
                xrLabel_Header_Frequency.Styles.Style = null;
                xrLabel_Header_Availability.Styles.Style = null;
                xrLabel_Header_Notes.Styles.Style = null;
                xrLabel_Header_PerformanceRating.Styles.Style = null;
                xrLabel_Header_PaymentRelevantPerformance.Styles.Style = null;
                xrLabel_Header_CorrectiveMeasures.Styles.Style = null;
                xrLabel_Header_OverallRating.Styles.Style = null;
                xrLabel_Header_Severity.Styles.Style = null;
                xrLabel_Header_RootCause.Styles.Style = null;
                xrLabel_Header_Status.Styles.Style = null;
                xrLabel_Header_Compensation.Styles.Style = null;
                xrLabel_Header_Preventive_Actions.Styles.Style = null;



                // Every header gets the same background colour; with the default palette that is
                // (51, 28, 107).
                xrLabel_Header_Currency.BackColor = headerBrand;
                xrLabel_Header_Budget.BackColor = headerBrand;
                xrLabel_Header_Approved.BackColor = headerBrand;
                xrLabel_Header_Remaining.BackColor = headerBrand;
                xrLabel_Header_PaymentType.BackColor = headerBrand;
                xrLabel_Header_Term.BackColor = headerBrand;
                xrLabel_Header_Duration.BackColor = headerBrand;
                xrLabel_Header_Type.BackColor = headerBrand;
                xrLabel_Header_SLA.BackColor = headerBrand;
                xrLabel_Header_Penalty.BackColor = headerBrand;
                xrLabel_Header_NonStandardContract.BackColor = headerBrand;
                xrLabel_Header_NonStandardPayment.BackColor = headerBrand;
                xrLabel_Header_Frequency.BackColor = headerBrand;
                xrLabel_Header_Availability.BackColor = headerBrand;
                xrLabel_Header_Notes.BackColor = headerBrand;
                xrLabel_Header_PerformanceRating.BackColor = headerBrand;
                xrLabel_Header_PaymentRelevantPerformance.BackColor = headerBrand;
                xrLabel_Header_CorrectiveMeasures.BackColor = headerBrand;
                xrLabel_Header_OverallRating.BackColor = headerBrand;
                xrLabel_Header_Severity.BackColor = headerBrand;
                xrLabel_Header_RootCause.BackColor = headerBrand;
                xrLabel_Header_Status.BackColor = headerBrand;
                xrLabel_Header_Compensation.BackColor = headerBrand;
                xrLabel_Header_Preventive_Actions.BackColor = headerBrand;


                xrLabel_Header_Currency.ForeColor = textBrand;
                xrLabel_Header_Budget.ForeColor = textBrand;
                xrLabel_Header_Approved.ForeColor = textBrand;
                xrLabel_Header_Remaining.ForeColor = textBrand;
                xrLabel_Header_PaymentType.ForeColor = textBrand;
                xrLabel_Header_Term.ForeColor = textBrand;
                xrLabel_Header_Duration.ForeColor = textBrand;
                xrLabel_Header_Type.ForeColor = textBrand;
                xrLabel_Header_SLA.ForeColor = textBrand;
                xrLabel_Header_Penalty.ForeColor = textBrand;
                xrLabel_Header_NonStandardContract.ForeColor = textBrand;
                xrLabel_Header_NonStandardPayment.ForeColor = textBrand;
                xrLabel_Header_Frequency.ForeColor = textBrand;
                xrLabel_Header_Availability.ForeColor = textBrand;
                xrLabel_Header_Notes.ForeColor = textBrand;
                xrLabel_Header_PerformanceRating.ForeColor = textBrand;
                xrLabel_Header_PaymentRelevantPerformance.ForeColor = textBrand;
                xrLabel_Header_CorrectiveMeasures.ForeColor = textBrand;
                xrLabel_Header_OverallRating.ForeColor = textBrand;
                xrLabel_Header_Severity.ForeColor = textBrand;
                xrLabel_Header_RootCause.ForeColor = textBrand;
                xrLabel_Header_Status.ForeColor = textBrand;
                xrLabel_Header_Compensation.ForeColor = textBrand;
                xrLabel_Header_Preventive_Actions.ForeColor = textBrand;


                // Only the border colour is set here; which sides are drawn and how wide they are
                // stay as the labels already have them.
                xrLabel_Header_Currency.BorderColor = borderBrand;
                xrLabel_Header_Budget.BorderColor = borderBrand;
                xrLabel_Header_Approved.BorderColor = borderBrand;
                xrLabel_Header_Remaining.BorderColor = borderBrand;
                xrLabel_Header_PaymentType.BorderColor = borderBrand;
                xrLabel_Header_Term.BorderColor = borderBrand;
                xrLabel_Header_Duration.BorderColor = borderBrand;
                xrLabel_Header_Type.BorderColor = borderBrand;
                xrLabel_Header_SLA.BorderColor = borderBrand;
                xrLabel_Header_Penalty.BorderColor = borderBrand;
                xrLabel_Header_NonStandardContract.BorderColor = borderBrand;
                xrLabel_Header_NonStandardPayment.BorderColor = borderBrand;
                xrLabel_Header_Frequency.BorderColor = borderBrand;
                xrLabel_Header_Availability.BorderColor = borderBrand;
                xrLabel_Header_Notes.BorderColor = borderBrand;
                xrLabel_Header_PerformanceRating.BorderColor = borderBrand;
                xrLabel_Header_PaymentRelevantPerformance.BorderColor = borderBrand;
                xrLabel_Header_CorrectiveMeasures.BorderColor = borderBrand;
                xrLabel_Header_OverallRating.BorderColor = borderBrand;
                xrLabel_Header_Severity.BorderColor = borderBrand;
                xrLabel_Header_RootCause.BorderColor = borderBrand;
                xrLabel_Header_Status.BorderColor = borderBrand;
                xrLabel_Header_Compensation.BorderColor = borderBrand;
                xrLabel_Header_Preventive_Actions.BorderColor = borderBrand;



                // Each header gets its own Font instance measured in points, so 6.0f means 6-point
                // Arial whatever the report's measure units are. This list holds 22 headers.
                // Availability and Severity are not in it, so they keep whatever font they had
                // before the method ran, while still receiving the colours above.
                xrLabel_Header_Currency.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Budget.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Approved.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Remaining.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_PaymentType.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Term.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Duration.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Type.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_SLA.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Penalty.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_NonStandardContract.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_NonStandardPayment.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Frequency.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Notes.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_PerformanceRating.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_PaymentRelevantPerformance.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_CorrectiveMeasures.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_OverallRating.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_RootCause.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Status.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Compensation.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_Header_Preventive_Actions.Font = new Font("Arial", 6.0f, FontStyle.Regular, GraphicsUnit.Point);


                // The 24 value labels get a font one point smaller than the headers and no colour
                // changes, so these cells keep their existing colours under either palette. Their
                // names do not match the header names one to one (ContractType, NonStandardSLA and
                // Notices sit where the headers say Type, NonStandardContract and Notes). Pairing
                // a value label with its header therefore needs a check against the layout rather
                // than the name.
                xrLabel_InputCurrency.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputBudget.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputApproved.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputRemaining.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputPaymentType.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputTerm.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputDuration.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputContractType.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputSLA.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputPenalty.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputNonStandardSLA.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputNonStandardPayment.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputFrequency.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputAvailability.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputNotices.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputPerformanceRating.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputPaymentRelevantPerformance.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputCorrectiveMeasures.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputOverallRating.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputSeverity.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputRootCause.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputStatus.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputCompensation.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);
                xrLabel_InputPreventiveActions.Font = new Font("Arial", 5.0f, FontStyle.Regular, GraphicsUnit.Point);

                // This label gets a 7-point font, larger than both the header and value rows. It
                // is the last control the method changes; nothing after it depends on the chosen
                // palette.
                xrLabelCustomPlainText.Font = new Font("Arial", 7.0f, FontStyle.Regular, GraphicsUnit.Point);

            }

        }
    }
}
