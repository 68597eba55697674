using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    // The designer half of QtrDematConf (quarterly demat statement; ReportProgressDuplexService.BulkPdfWorkers prints it) is not in the
    // repository: its controls, declared in QtrDematConf.Designer.cs, are created here in the plainest layout (header labels,
    // logo and page numbers in the group header, the other labels in the detail band), the parameters the callers set are
    // added by name, and the handlers of QtrDematConf.cs are wired to the controls they name. Hidden-name fields are declared
    // with the types their uses need.
    public partial class QtrDematConf
    {
        private MemoryStream cfbc68893ebf378e7f135321f30562eb7;
        private XRPictureBox c1c37e8d1afac91ac8e6ce7a2f308af8e;
        private Parameter ccece819277272959676005d525cfbe8b, c6c6aa017fe386c1ca269733daa6fc8cf, c4007bb623318eac17d3df9441ab217be, c1c5cf8257af8b82728a270a73dc2cdf7, c377c45b01fba439a7b147be0178681d2;
        private XRLabel cc41f67371326dd816978abc565f7d443, c51c1f58c87c5d56acdaf7508893aab7e;

        private static readonly string[] maParameters = { "paramFileName", "paramAlertRegionalHeader", "paramExchange", "p_stmthist", "p_stmtcurr", "CompanyName", "FinancialYear",
            "FromDate", "ToDate", "CompanyAddr1", "CompanyAddr2", "Filter", "ReportDate", "P_INVESTOR", "CIN", "CmpyLev", "reptpreparedby_name", "reptpreparedby_email", "reptpreparedby_phone" };

        private void InitializeComponent()
        {
            foreach (FieldInfo loField in typeof(QtrDematConf).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (loField.GetValue(this) != null || loField.FieldType.IsAbstract || loField.FieldType.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                if (!typeof(Component).IsAssignableFrom(loField.FieldType))
                    continue;
                object loItem = Activator.CreateInstance(loField.FieldType);
                loField.SetValue(this, loItem);
                if (loItem is XRControl && !(loItem is Band))
                    ((XRControl)loItem).Name = loField.Name;
                if (loItem is Parameter)
                    this.Parameters.Add((Parameter)loItem);
            }
            foreach (string lcName in maParameters)
                this.Parameters.Add(new Parameter { Name = lcName, Value = "" });
            this.Parameters["paramAlertRegionalHeader"].Value = true;
            this.Bands.AddRange(new Band[] { topMarginBand1, groupHeaderBand1, detailBand1, pageFooterBand1, bottomMarginBand1 });
            foreach (FieldInfo loField in typeof(QtrDematConf).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => f.FieldType == typeof(XRLabel) || f.FieldType == typeof(XRPictureBox) || f.FieldType == typeof(XRPageInfo)))
            {
                bool llHeader = loField.Name.StartsWith("ctxt") || loField.Name.StartsWith("header") || loField.Name.StartsWith("xrPi") || loField.Name == "xrLabel24" || loField.Name == "xrLabel25";
                (llHeader ? (Band)groupHeaderBand1 : detailBand1).Controls.Add((XRControl)loField.GetValue(this));
            }
            this.BeforePrint += (s, e) => QtrDematConf_BeforePrint(s, e);
            ctxtCompanyName.BeforePrint += ctxtCompanyName_BeforePrint;
            ctxtExchange.BeforePrint += ctxtExchange_BeforePrint;
            ctxtFromToDate.BeforePrint += ctxtFromToDate_BeforePrint;
            cc41f67371326dd816978abc565f7d443.BeforePrint += csrNo_BeforePrint;
            xrLabel24.BeforePrint += crtHeaderLine_BeforePrint;
            xrLabel25.BeforePrint += crtFooterLine1_BeforePrint;
            xrLabel42.BeforePrint += xrLabel42_BeforePrint;
            c51c1f58c87c5d56acdaf7508893aab7e.BeforePrint += xrLabel44_BeforePrint;
            txtCityPinCodeState.BeforePrint += cctxtAddress_BeforePrint;
        }

        // The rows: the statement data the caller gave (moRpt).
        private void QtrDematConf_DataSourceDemanded(object sender, EventArgs e)
        {
            if (moRpt != null)
                this.DataSource = moRpt;
        }

        // The label texts carry no converter here: nothing to convert.
        private void XRLabelConverter() { }
    }
}
