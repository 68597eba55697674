/*
 * Decides, through BeforePrint handlers, whether each table row or cell of this contract report
 * prints and what text it shows. Comparison strings come from ResourceText by numeric id, and the
 * decisions also use the current data row's columns and fields of this partial class such as
 * firmNo and the contract message strings. Setting e.Cancel to true stops that element from
 * printing. Two flag fields are only ever raised to 1 here, so their effect carries over to every
 * later row.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        private static string ResourceText(int id)
        {
            // Passes the id straight through to A's lookup; every string compared or shown below
            // comes from here.
            return A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(id);
        }

        private void tradeRow_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;
            // Four Cells[5] values hide the row; the checks are split around the flag logic, so
            // flags and visibility still update for a row that is then cancelled.
            if (row.Cells[5].Text == ResourceText(298027))
                e.Cancel = true;
            if (row.Cells[5].Text == ResourceText(298066))
                e.Cancel = true;
            // A column value counts only when it converts to exactly 1.0; anything else leaves the
            // state unchanged.
            if (Convert.ToDouble(GetCurrentColumnValue(ResourceText(268739))) == 1)
            {
                c072829ba132d5aa4b1e49620f31fce4d.Visible = true;
            }
            if (Convert.ToDouble(GetCurrentColumnValue(ResourceText(257155))) == 1)
                cad80754dc922c07bd94f5efdccde931b = 1;
            if (Convert.ToDouble(GetCurrentColumnValue(ResourceText(257184))) == 1)
                dpRegulationFlag = 1;
            // Neither flag is reset, so once one row sets the first and a later row sets the
            // second, both controls stay visible for the rest of the report.
            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 1)
            {
                c49dbd4e497642a2fe917567d6bbe18e7.Visible = c4fba9273c3a6ba28715e27097083a585.Visible = true;
            }
            if (row.Cells[5].Text == ResourceText(298119))
                e.Cancel = true;
            if (row.Cells[5].Text == ResourceText(298148))
                e.Cancel = true;
        }

        private void galvetroContMsg1Cell_BeforePrint(object sender, CancelEventArgs e)
        {
            // A null, empty or blank message hides the cell instead of printing an empty line; the
            // same rule holds for messages 2 to 5.
            if (string.IsNullOrWhiteSpace(lcGalvetroContMsg1))
                e.Cancel = true;
            else
                xrContractMessage1.Text = lcGalvetroContMsg1;
        }

        private void galvetroContMsg2Cell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lcGalvetroContMsg2))
                e.Cancel = true;
            else
                xrContractMessage2.Text = lcGalvetroContMsg2;
        }

        private void galvetroContMsg3Cell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lcGalvetroContMsg3))
                e.Cancel = true;
            else
                c12487343c0d86307675d07d079f2ce0c.Text = lcGalvetroContMsg3;
        }

        private void galvetroContMsg4Cell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lcGalvetroContMsg4))
                e.Cancel = true;
            else
                c0965a3710d52532590000516e6e84c30.Text = lcGalvetroContMsg4;
        }

        private void galvetroContMsg5Cell_BeforePrint(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lcGalvetroContMsg5))
                e.Cancel = true;
            else
                xrContractMessage5.Text = lcGalvetroContMsg5;
        }

        private void clientTypeRow_BeforePrint(object sender, CancelEventArgs e)
        {
            // The row prints only for these two firm numbers and only when the current column is
            // 1; every other case cancels it.
            if (firmNo == ResourceText(11300) || firmNo == ResourceText(13137))
            {
                if (Convert.ToDouble(GetCurrentColumnValue(ResourceText(254405))) == 1)
                {
                    XRTableRow row = (XRTableRow)sender;
                    // With Cells[2] blank, the first two cells are cleared, so the row still
                    // prints but shows no text.
                    if (string.IsNullOrWhiteSpace(row.Cells[2].Text))
                    {
                        row.Cells[0].Text = "";
                        row.Cells[1].Text = "";
                    }
                }
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = true;
        }

        private void emptySection1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void clientTypeCell_BeforePrint(object sender, CancelEventArgs e)
        {
            // For this one firm number the cell text is replaced; for any other firm it prints as
            // designed.
            if (firmNo == ResourceText(14441))
                cd5949d32ba859156a054cc2aa6ecff96.Text = ResourceText(281339);
        }

        private void emptySection2_BeforePrint(object sender, CancelEventArgs e)
        {
        }
    }
}
