/*
 * Fills a client and bank block of the report from the current data row before it prints, masking
 * the client code so only its first and last two characters show. The row's ContractNo is used to
 * count matching rows in four tables of dsReport. Unless the ExchangecCode parameter is "17",
 * those counts decide which detail tables are visible and which one band ends with a page break,
 * and LoadData is then called. Each text field falls back to the next column when its own column
 * is blank.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs once per printed row, so ContractNo and ClientCode are overwritten each time and
        /// the filters below use that row's values.
        /// </summary>
        private void xrTable140_BeforePrint(object sender, CancelEventArgs e)
        {
            // Any exception inside is caught and ignored, so printing goes on with controls as
            // they stood when it was thrown.
            try
            {
                ContractNo = GetCurrentColumnValue("ContractNo").ToString();
                ClientCode = GetCurrentColumnValue("ClientCode").ToString().Trim();
                // Codes shorter than four characters are left as they are; for example "AB1"
                // prints unmasked.
                if (!string.IsNullOrWhiteSpace(ClientCode) && ClientCode.Length >= 4)
                {
                    // Keeps the first two and last two characters and stars the rest: "AB1234"
                    // (length 6) becomes "AB" + "**" + "34" = "AB**34", and "ABCD" becomes "ABCD"
                    // because zero stars are added.
                    ClientCode = ClientCode.Substring(0, 2) + new string('*', ClientCode.Length - 4) + ClientCode.Substring(ClientCode.Length - 2, 2);
                }
                // A blank ClientAddressCH picks the client/bank columns; otherwise the customer
                // columns below are used.
                if (GetCurrentColumnValue("ClientAddressCH").ToString().Trim() == string.Empty)
                {
                    // Each field falls back to the column the next field shows, so a blank Chinese
                    // name shows the English name here.
                    txtClient1.Text = GetCurrentColumnValue("ClientNameCH").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientNameEN").ToString().Trim() : GetCurrentColumnValue("ClientNameCH").ToString().Trim();
                    txtClient2.Text = GetCurrentColumnValue("ClientNameEN").ToString().Trim() == string.Empty ? GetCurrentColumnValue("BankID").ToString().Trim() : GetCurrentColumnValue("ClientNameEN").ToString().Trim();
                    // With no BankID the text is built as bank, country in parentheses, then
                    // account, e.g. ClientBank "X", country "Y", account "1" gives "X(Y)1".
                    ctxtClientAddress3.Text = GetCurrentColumnValue("BankID").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientBank").ToString().Trim() + "(" + GetCurrentColumnValue("ClientBankCountryName").ToString().Trim() + ")" + GetCurrentColumnValue("BankAccount").ToString().Trim() : GetCurrentColumnValue("BankID").ToString().Trim();
                    // The + binds tighter than ?:, so the else branch is the optional
                    // "ClientBank(" prefix followed by country, city and account separated by
                    // spaces.
                    xrTableCell285.Text = GetCurrentColumnValue("BankID").ToString().Trim() == string.Empty ? "Account No." + ClientCode : (GetCurrentColumnValue("ClientBank").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("ClientBank").ToString().Trim() + "(") + GetCurrentColumnValue("ClientBankCountryName").ToString().Trim() + " " + GetCurrentColumnValue("BankCity").ToString().Trim() + " " + GetCurrentColumnValue("BankAccount").ToString().Trim();
                    // The text can begin with "(US)" only when BankID is set, ClientBank is blank
                    // and the country name itself begins with "(US)"; then the account line is
                    // left empty.
                    xrTableCell288.Text = xrTableCell285.Text.ToString().Trim().StartsWith("(US)") ? "" : "Account No." + ClientCode;
                    // Same fallback chain again for a second set of controls, so both copies print
                    // identical text.
                    xrTableCell283.Text = GetCurrentColumnValue("ClientNameCH").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientNameEN").ToString().Trim() : GetCurrentColumnValue("ClientNameCH").ToString().Trim();
                    xrTableCell111.Text = GetCurrentColumnValue("ClientNameEN").ToString().Trim() == string.Empty ? GetCurrentColumnValue("BankID").ToString().Trim() : GetCurrentColumnValue("ClientNameEN").ToString().Trim();
                    xrLabel553.Text = GetCurrentColumnValue("BankID").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientBank").ToString().Trim() + "(" + GetCurrentColumnValue("ClientBankCountryName").ToString().Trim() + ")" + GetCurrentColumnValue("BankAccount").ToString().Trim() : GetCurrentColumnValue("BankID").ToString().Trim();
                    xrLabel157.Text = GetCurrentColumnValue("BankID").ToString().Trim() == string.Empty ? "Account No." + ClientCode : (GetCurrentColumnValue("ClientBank").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("ClientBank").ToString().Trim() + "(") + GetCurrentColumnValue("ClientBankCountryName").ToString().Trim() + " " + GetCurrentColumnValue("BankCity").ToString().Trim() + " " + GetCurrentColumnValue("BankAccount").ToString().Trim();
                    xrLabel162.Text = xrLabel157.Text.ToString().Trim().StartsWith("(US)") ? "" : "Account No." + ClientCode;
                }
                else
                {
                    // This branch runs only when ClientAddressCH is non-blank, so the first field
                    // always receives ClientAddressCH here.
                    txtClient1.Text = GetCurrentColumnValue("ClientAddressCH").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CustomerNameEn").ToString().Trim() : GetCurrentColumnValue("ClientAddressCH").ToString().Trim();
                    txtClient2.Text = GetCurrentColumnValue("CustomerNameEn").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CustomerAddress").ToString().Trim() : GetCurrentColumnValue("CustomerNameEn").ToString().Trim();
                    // With no CustomerAddress the text is built as
                    // BankName(BankCountryName)BankSwift; otherwise the address is shown.
                    ctxtClientAddress3.Text = GetCurrentColumnValue("CustomerAddress").ToString().Trim() == string.Empty ? GetCurrentColumnValue("BankName").ToString().Trim() + "(" + GetCurrentColumnValue("BankCountryName").ToString().Trim() + ")" + GetCurrentColumnValue("BankSwift").ToString().Trim() : GetCurrentColumnValue("CustomerAddress").ToString().Trim();
                    // The branch result uses "Account No. " with a trailing space, while the
                    // fallback lines after it add the code with no space.
                    xrTableCell285.Text = GetCurrentColumnValue("CustomerAddress").ToString().Trim() == string.Empty ? "Account No. " + ClientCode : (GetCurrentColumnValue("BankName").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("BankName").ToString().Trim() + "(") + GetCurrentColumnValue("BankCountryName").ToString().Trim() + " " + GetCurrentColumnValue("CustomerCity").ToString().Trim() + " " + GetCurrentColumnValue("BankSwift").ToString().Trim();
                    // Blanks the account line when the built bank text starts with "(US)", the
                    // same rule as in the other branch.
                    xrTableCell288.Text = xrTableCell285.Text.ToString().Trim().StartsWith("(US)") ? "" : "Account No." + ClientCode;
                    // Second set of controls gets the same customer-based text.
                    xrTableCell283.Text = GetCurrentColumnValue("ClientAddressCH").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CustomerNameEn").ToString().Trim() : GetCurrentColumnValue("ClientAddressCH").ToString().Trim();
                    xrTableCell111.Text = GetCurrentColumnValue("CustomerNameEn").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CustomerAddress").ToString().Trim() : GetCurrentColumnValue("CustomerNameEn").ToString().Trim();
                    xrLabel553.Text = GetCurrentColumnValue("CustomerAddress").ToString().Trim() == string.Empty ? GetCurrentColumnValue("BankName").ToString().Trim() + "(" + GetCurrentColumnValue("BankCountryName").ToString().Trim() + ")" + GetCurrentColumnValue("BankSwift").ToString().Trim() : GetCurrentColumnValue("CustomerAddress").ToString().Trim();
                    xrLabel157.Text = GetCurrentColumnValue("CustomerAddress").ToString().Trim() == string.Empty ? "Account No. " + ClientCode : (GetCurrentColumnValue("BankName").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("BankName").ToString().Trim() + "(") + GetCurrentColumnValue("BankCountryName").ToString().Trim() + " " + GetCurrentColumnValue("CustomerCity").ToString().Trim() + " " + GetCurrentColumnValue("BankSwift").ToString().Trim();
                    xrLabel162.Text = xrLabel157.Text.ToString().Trim().StartsWith("(US)") ? "" : "Account No." + ClientCode;
                }
                //隐藏空报表
                string[] CountTable = new string[7];
                // Single quotes in ContractNo are doubled so the value stays one string literal in
                // the DataTable filter, e.g. "A'1" becomes 'A''1'.
                DataRow[] drToStClient = dsReport.Tables["ToStClient"].Select("ContractNO='" + ContractNo.Replace("'", "''") + "'");
                DataRow[] drDuplicatedEX = dsReport.Tables["DuplicatedEX"].Select("ContractNO='" + ContractNo.Replace("'", "''") + "'");
                DataRow[] drToDMRemit = dsReport.Tables["ToDMRemit"].Select("ContractNO='" + ContractNo.Replace("'", "''") + "'");
                DataRow[] drAmendInfo = dsReport.Tables["AmendInfo"].Select("ContractNO='" + ContractNo.Replace("'", "''") + "'");
                // Counts are stored as strings and converted back to int in the loop below.
                CountTable[0] = drToStClient.Length.ToString().Trim();
                CountTable[1] = drDuplicatedEX.Length.ToString().Trim();
                CountTable[2] = drToDMRemit.Length.ToString().Trim();
                CountTable[3] = drAmendInfo.Length.ToString().Trim();

                // Ends as the index of the last table with rows, in the order ToStClient,
                // DuplicatedEX, ToDMRemit, AmendInfo; it stays 0 when none has rows.
                int MaxCountRows = 0;
                // CountTable[4] is never assigned, and Convert.ToInt32 of a null string gives 0,
                // so index 4 is never chosen.
                for (int i = 0; i < 5; i++)
                {
                    if (Convert.ToInt32(CountTable[i]) != 0)
                    {
                        if (Convert.ToInt32(CountTable[i]) > 0)
                        {
                            // Later indices overwrite earlier ones: counts 2, 0, 1, 0 give 2.
                            MaxCountRows = i;
                        }
                    }
                }
                // With exchange code "17" only the text fields above change; visibility, page
                // breaks and LoadData are left alone.
                if (Parameters["ExchangecCode"].Value.ToString().Trim() != "17")
                {
                    // A table is shown only when the current contract has rows in its source
                    // table.
                    xrTableToStClient.Visible = drToStClient.Length == 0 ? false : true;
                    xrTableDuplicatedEX.Visible = drDuplicatedEX.Length == 0 ? false : true;
                    xrTable1.Visible = drToDMRemit.Length == 0 ? false : true;
                    xrTable4.Visible = drAmendInfo.Length == 0 ? false : true;
                    // All these page breaks are reset so that at most one band, set in the switch,
                    // ends with a break.
                    DetailReport4.PageBreak = PageBreak.None;
                    DetailReport5.PageBreak = PageBreak.None;
                    DetailReport6.PageBreak = PageBreak.None;
                    DetailReport7.PageBreak = PageBreak.None;
                    DetailReport8.PageBreak = PageBreak.None;
                    DetailReport20.PageBreak = PageBreak.None;

                    // Hides every per-case table and label first, so only the group turned on in
                    // the switch prints.
                    xrTable36.Visible = false;
                    xrTable38.Visible = false;
                    xrLabel11a.Visible = false;
                    xrTable37.Visible = false;
                    xrTable17.Visible = false;
                    xrTable23.Visible = false;
                    xrLabel22a.Visible = false;
                    xrTable19.Visible = false;
                    xrTable10.Visible = false;
                    xrTable30.Visible = false;
                    xrLabel33a.Visible = false;
                    xrTable24.Visible = false;
                    xrTable16.Visible = false;
                    xrTable43.Visible = false;
                    xrLabel44a.Visible = false;
                    xrTable28.Visible = false;
                    xrTable32.Visible = false;
                    xrTable25.Visible = false;
                    xrLabel55a.Visible = false;
                    xrTable33.Visible = false;
                    xrTable31.Visible = false;
                    xrTable47.Visible = false;
                    xrLabel66a.Visible = false;
                    xrTable45.Visible = false;
                    xrTable39.Visible = false;
                    xrTable41.Visible = false;
                    xrLabel77a.Visible = false;
                    xrTable15.Visible = false;
                    xrTable29.Visible = false;
                    xrTable3.Visible = false;
                    xrLabel88a.Visible = false;
                    xrTable34.Visible = false;
                    xrTable44b.Visible = false;
                    xrTable66b.Visible = false;
                    xrTable77b.Visible = false;
                    xrTable88b.Visible = false;
                    // Example: MaxCountRows 2 shows the xrTable39/xrTable41/xrLabel77a/xrTable77b
                    // group and breaks after DetailReport8; a value with no case keeps everything
                    // hidden.
                    switch (MaxCountRows)
                    {
                        case 0:
                            // Also reached when no table has rows, since MaxCountRows then stays
                            // 0.
                            xrTable16.Visible = true;
                            xrTable43.Visible = true;
                            xrLabel44a.Visible = true;
                            // The xr*b tables are hidden in the reset list above and shown
                            // here for the selected case only.
                            xrTable44b.Visible = true;
                            DetailReport6.PageBreak = PageBreak.AfterBand;
                            break;
                        case 1:
                            // Group for a last non-empty DuplicatedEX table.
                            xrTable31.Visible = true;
                            xrTable47.Visible = true;
                            xrLabel66a.Visible = true;
                            xrTable66b.Visible = true;
                            DetailReport7.PageBreak = PageBreak.AfterBand;
                            break;
                        case 2:
                            // Group for a last non-empty ToDMRemit table.
                            xrTable39.Visible = true;
                            xrTable41.Visible = true;
                            xrLabel77a.Visible = true;
                            xrTable77b.Visible = true;
                            DetailReport8.PageBreak = PageBreak.AfterBand;
                            break;
                        case 3:
                            // Group for a last non-empty AmendInfo table.
                            xrTable29.Visible = true;
                            xrTable3.Visible = true;
                            xrLabel88a.Visible = true;
                            xrTable88b.Visible = true;
                            DetailReport20.PageBreak = PageBreak.AfterBand;
                            break;
                    }
                    // Called only after visibility and page breaks are set, and only on this path.
                    LoadData(DetailReport);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
