// Enumerations of the contract note reports (CommonContractCORPN1stAug24). ToAmt gives a member's
// text: its Description when it has one, else its name. Texts no use shows (messages) are hidden
// strings and hold "".
using System;
using System.ComponentModel;
using System.Reflection;

namespace SolvoRa.Report
{
    public static class Enumrations
    {
        public enum CpmmonContractReportType { DGX, DGX_Mobile, DGX3, DGX4, DEMCRAVAL }
        public enum ApConfig { IsOTRSSetting }
        public enum SettingValue { Yes }
        public enum GenOption { ExchangeSegmentWise, DateWise, GenerateOption, WriteToDesktop, DesktopPath }
        public enum Exchange { ZALVITRO }
        public enum AccountLevel { Client }
        public enum InstrumentType { Future, Option }
        public enum Date { [Description("yyyyMMdd")] DateFormat }
        public enum DesktopFileChar { CNT, DTCNT, Merg, DGX, [Description("_")] Underscore, [Description("-")] Hyphen }
        public enum ReportString
        {
            [Description(@"{0}{2}\{1}")] YearMonthFormat,
            [Description(":")] Colon,
            [Description("-")] Hyphen,
            [Description("")] Blank,
            ContractNote, AccountEmailReport, InstructionFlag, Success, Failed, Error, Total,
            [Description("")] PdfException,
            [Description("")] Method,
            [Description("")] Exception,
            [Description("")] Already,
            [Description("")] DevError
        }

        public static class FileExtensions
        {
            public const string pdf = ".pdf";
        }

        /// <summary>The member's Description, or its name when it has none.</summary>
        public static string ToAmt(this Enum toValue)
        {
            FieldInfo loField = toValue.GetType().GetField(toValue.ToString());
            DescriptionAttribute loDescription = loField == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(loField, typeof(DescriptionAttribute));
            return loDescription != null ? loDescription.Description : toValue.ToString();
        }
    }

    /// <summary>Columns of the contract note rows read by name (Enumrations.ToAmt gives the name).</summary>
    public enum SqlDataField
    {
        CN_IsPrinted, IsManualCN, IsOTRSContract, hCE_DELIVERYBUYAMT, v_InstructionFooter, Flag, InstrumentType,
        FutQty, StrFutQty, OptQty, FutValue, OptValue, BillAmount, Vanishing_Benefit
    }
}
