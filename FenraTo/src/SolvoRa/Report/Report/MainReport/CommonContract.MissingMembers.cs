using System;
using System.ComponentModel;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContract its other pieces call and no piece holds.
    public partial class CommonContract
    {
        /// <summary>Takes the client data file the caller set when no contract-parameters file is named (the duplex service's
        /// GenerateFolderNumber names it FILECLASSCODE, with IsClassCode set).</summary>
        private void CommonDataSet()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(contractParametersFileName.Value)))
                contractParametersFileName.Value = Convert.ToString(Parameters[(bool)Parameters["IsClassCode"].Value ? "FILECLASSCODE" : "FileParameter"].Value);
        }

        /// <summary>Prints the loaded client rows' contract notes (one PDF a client).</summary>
        private void CommonParameterBinding()
        {
            Detail_BeforePrint();
        }

        /// <summary>Contract of Usage "3": one PDF a client, as CommonParameterBinding.</summary>
        private void SpecialContract()
        {
            CommonParameterBinding();
        }

        /// <summary>The client list (code, name, address) sent with the mail.</summary>
        private string GetMailFileName()
        {
            return WriteLogData();
        }

        /// <summary>Between two exports the report is bound back to the contract rows.</summary>
        private void XtraReport1_DataSourceDemanded(object sender, EventArgs e)
        {
            DataSource = lstInfo;
        }

        /// <summary>The thank-you letter sender's address from the xml replaces the field.</summary>
        private void xrRichText1_BeforePrint(object sender, CancelEventArgs e)
        {
            xrRichText1.Text = fistHelpmailaddress;
        }
    }
}
