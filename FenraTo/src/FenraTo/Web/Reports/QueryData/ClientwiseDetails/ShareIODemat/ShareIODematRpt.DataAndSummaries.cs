/*
 * Builds the data, groupings and summary values for a DevExpress report of share in/out demat
 * movements. When the report asks for its data, it decodes filter criteria from a custom parameter
 * and loads a DataTable from an XML file in the download path. It then sets groups, captions and
 * column bindings by form type before assigning the data source. Two summary handlers keep totals
 * of positive values in fields, and a third handler subtracts one of those totals from another
 * summary's result. A helper sums row counters and resets them when they reach a fixed total.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using AldeRia;
using System.Collections.Generic;
using SolvoRa.Report;
using System.IO;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.ShareIODemat
{
    public partial class ShareIODematRpt : ReportBase
    {
        /// <summary>
        /// Steps run in order: criteria are read first because the form type decides grouping and
        /// bindings, and DataSource is assigned last. If the XML file is missing, the report gets
        /// an empty table and prints no detail rows.
        /// </summary>
        private void ShareIODematRpt_DataSourceDemanded(object sender, EventArgs e)
        {
            // This control is shown only for this one firm number and otherwise keeps its designer
            // visibility.
            if (CurrentUser.FirmNumber == "12402") c5ec88f829d83ac7df080b60fed976e2b.Visible = true;

            string s_logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(s_logoUrl))
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = s_logoUrl;

            Model.NotionalPrfLossFilterCriteria obj_filcrit = new Model.NotionalPrfLossFilterCriteria();
            // The parameter holds base64 text of serialized criteria; malformed base64 throws
            // FormatException and a different deserialized type fails the cast below.
            byte[] ays_cp1 = Convert.FromBase64String(Convert.ToString(CustomeParameter.Value));
            object obj_dyn = Serialization.Server.Deserialize(ays_cp1);
            obj_filcrit = (Model.NotionalPrfLossFilterCriteria)obj_dyn;
            pageSkipPerClient = obj_filcrit.PageSkipPerClient;

            // A zero skip count turns off page breaks for this band; any other value keeps the
            // designer setting.
            if(obj_filcrit.PageSkipPerClient == 0) c082bf5c395233ec6c465c8a5d9e199a9.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            DataTable data = new DataTable();
            string cp2 = BLL.bllBase.getDownloadPath("") + Convert.ToString(FileName.Value);
            // When no file exists, the table stays without columns, yet the bindings below are
            // still added.
            if (File.Exists(cp2))
            {
                XmlReadMode result = data.ReadXml(cp2);
            }


            GroupField issuerGroup;
            GroupField isinGroup;
            // Clientwise and ClientwiseSec group by CLIENTID, cumulative groups by NAME1, and any
            // other form type adds no client group and no bindings to these four labels.
            if (obj_filcrit.FormType == Model.FormTypeName.Clientwise || obj_filcrit.FormType == Model.FormTypeName.ClientwiseSec)
            {
                if (obj_filcrit.FormType == Model.FormTypeName.ClientwiseSec)
                {
                    c60e655c1485df56955ed75614525aaf1.Text = "Rec Freq";
                    cb35effec94a8f922e719d77725c7d4e7.Text = "Del Freq";
                }
                GroupField clientGroup = new GroupField("CLIENTID", XRColumnSortOrder.Ascending);
                cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(clientGroup);

                c3b16bc0273dcab82d461bea68d0ad7b9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NAME1") });
                c54e78cbcc48e2c6f6a71b38450723a93.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CltCode") });
                c5df270e7d03b2c9ace3c7f9add1b5b89.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CLIENTID") });
                c0471acf59f4566b8ca5a9cacaa4b9a0b.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ClientCode") });
            }
            else if (obj_filcrit.FormType == Model.FormTypeName.ClientwiseCommulative)
            {
                GroupField clientGroup = new GroupField("NAME1", XRColumnSortOrder.Ascending);
                cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(clientGroup);

                c34d36efac4409fc95cec46b5714698b0.Text = "Issuer2"; xrLabel10.Text = "ISIN2";
                c60e655c1485df56955ed75614525aaf1.Text = "Rec Qnt"; cb35effec94a8f922e719d77725c7d4e7.Text = "Del Qnt";

                // The same four labels get different columns than in the clientwise branch; for
                // example, the first label shows CLIENTID here but NAME1 there.
                c3b16bc0273dcab82d461bea68d0ad7b9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CLIENTID") });
                c54e78cbcc48e2c6f6a71b38450723a93.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ClientCode") });
                c5df270e7d03b2c9ace3c7f9add1b5b89.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NAME1") });
                c0471acf59f4566b8ca5a9cacaa4b9a0b.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CltCode") });
            }

            xrIssuer2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Issuer2") });
            xrIsin2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ISIN2") });

            // Issuer2 and ISIN2 groups are added for every form type, and adding Issuer2 first
            // makes it the outer grouping level.
            issuerGroup = new GroupField("Issuer2");
            isinGroup = new GroupField("ISIN2");
            c9be709545d68f90b324abedf75bb58da.GroupFields.Add(issuerGroup);
            c9be709545d68f90b324abedf75bb58da.GroupFields.Add(isinGroup);

            // ToTable copies the default view into a new table, and no sort or filter is set on
            // that view here.
            data = data.DefaultView.ToTable();
            DataSource = data;
        }

        private void cc4cbcc485d7d22161c04d5e553b6b594(object sender, SummaryGetResultEventArgs e)
        {
            // This subtracts the stored positive total from the other summary's result, for
            // example 150 − 120 gives "Check(30)", while equal values give an empty string.
            double difference = Convert.ToDouble(c33526f3a4929d10340c81fdaf015d13c.Summary.GetResult()) - Convert.ToDouble(cd3af30004df55857c34ac7c1bf8325db);
            e.Result = (difference == 0) ? "" : "Check(" + difference + ")";
            e.Handled = true;
        }
        private void cf2e960e66115ea8a7c093ad12b224933(object sender, SummaryGetResultEventArgs e)
        {
            // Only values above zero are summed, for example 40, −10 and 25 give 65, and an empty
            // list leaves the stored total unchanged.
            IList list = e.CalculatedValues;
            double sum = 0;
            foreach (var item in list)
            {
                double value = Convert.ToDouble(item);
                if (value > 0) { sum += value; }
            }
            if (list.Count > 0)
            {
                cd3af30004df55857c34ac7c1bf8325db = sum;
            }
        }
        /// <summary>
        /// Same positive-only sum as above, stored in positiveValuesTotal; e.Result is not set and
        /// e.Handled is not set.
        /// </summary>
        private void c68ab83672a9cf68330e52a4f87dd87bf(object sender, SummaryGetResultEventArgs e)
        {
            IList list = e.CalculatedValues;
            double sum = 0;
            foreach (var item in list)
            {
                double value = Convert.ToDouble(item);
                if (value > 0) { sum += value; }
            }
            if (list.Count > 0) positiveValuesTotal = sum;
        }
        private void cb1f1fea9e0913970d460934f7b2a479e(object sender, SummaryGetResultEventArgs e)
        {
        }
        private void c64330b1da538dc84f90bb979b75134f2(object sender, CancelEventArgs e)
        {
        }
        private void c6827f4ea30b6db5ac3e8dd91c13a065f(object sender, CancelEventArgs e)
        {
        }
        private void c4eb054348e326623eccb128d7dc39e8d(object sender, CancelEventArgs e)
        {
        }
        private bool c4ec59e2cda790ed7d08baef48023372d(double value1, double value2, double value3, double value4, double value5)
        {
            bool result = false;
            // For example, counters 30, 10, 5, 4 and 2 add up to 51 and return true with every
            // counter reset to zero. Any other total returns false and leaves all counters
            // unchanged.
            c45e4ed6c18eb9eb4f84e254c1f15b614 = pageRowCount + c8f49a40c282a7a88ee33c1a9b7ccebbc + c450ecd8f4ca9309029f628197635e2c0 + c6d0a3862016804e917ea82520ddfd4ad + cd6f698f60ff1e533d5a493d89fe85a44;
            if (c45e4ed6c18eb9eb4f84e254c1f15b614 == 51)
            {
                result = true;
                pageRowCount = 0;
                c8f49a40c282a7a88ee33c1a9b7ccebbc = 0;
                c450ecd8f4ca9309029f628197635e2c0 = 0;
                c6d0a3862016804e917ea82520ddfd4ad = 0;
                cd6f698f60ff1e533d5a493d89fe85a44 = 0;
                c45e4ed6c18eb9eb4f84e254c1f15b614 = 0;
            }
            else { result = false; }
            return result;
        }
        private void Detail_BeforePrint(object sender, CancelEventArgs e)
        {
            // A null column value converts to an empty string and shows "Phy"; only the exact,
            // case-sensitive "netoff" shows "Sec".
            string val = Convert.ToString(GetCurrentColumnValue("PrflPhy"));
            c2be408064126ecb30b7ce1f3c9dc37a2.Text = val == "netoff" ? "Sec" : "Phy";

            string val2 = Convert.ToString(GetCurrentColumnValue("SecConverted"));
            c7b6b172e73bd87fb15295ca9ec22870a.Text = val2 == "netoff" ? "Sec" : "Phy";
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and base disposal
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
