using System;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;

namespace BLL
{
    /// <summary>Cash/bank confirmation letter mailed to a client: company name and address, the authorised person and the
    /// subject line, set by the caller through the parameters of those names (plainest layout, one band).</summary>
    public partial class CashBankEmail : XtraReport
    {
        private readonly XRLabel[] maLabels = new XRLabel[4];
        private static readonly string[] gaNames = { "CompanyNameParam", "CompanyAddressParam", "CmpnyAuthPersonParam", "SubjectLineParam" };
        public modUser CurrentUser { get; set; }

        public CashBankEmail(modUser toUser)
        {
            CurrentUser = toUser;
            DetailBand loDetail = new DetailBand { HeightF = 70F };
            for (int i = 0; i < gaNames.Length; i++)
            {
                Parameters.Add(new Parameter { Name = gaNames[i], Value = "", Visible = false });
                maLabels[i] = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F * i), SizeF = new System.Drawing.SizeF(600F, 16F) };
                loDetail.Controls.Add(maLabels[i]);
            }
            Bands.Add(loDetail);
            DataSource = new[] { 1 };
            BeforePrint += (s, e) => { for (int i = 0; i < gaNames.Length; i++) maLabels[i].Text = Convert.ToString(Parameters[gaNames[i]].Value); };
        }
    }
}
