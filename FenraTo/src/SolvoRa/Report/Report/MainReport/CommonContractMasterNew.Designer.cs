using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    partial class CommonContractMasterNew
    {
#pragma warning disable CS0618 // Type or member is obsolete
        private void c7ddf920ff71f1cfd158ceda62e88aea4(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            string clientCode = System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558)));
            string reportParameter =
                System.Convert.ToString(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value);

            string firstText = cad7a114da34096b6c0740a837768ec95.Text;
            string secondText = cbce1fedb762b50d7296109233e6f9ade.Text;
            string thirdText = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            string fourthText = c77c54fc84d93abe45d72783b75446a23.Text;
            string created_by = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            string sixthText = ca60811d28a03502bfe33003c75e1b203.Text;
            string seventhText = c028f25f00722827d09d1beb2758d3310.Text;

            string contractColumn1 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256659)));
            string branchCode =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057)));
            string contractColumn3 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184596)));
            string contractColumn4 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256674)));
            string contractColumn5 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256701)));
            string contractColumn6 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256533)));
            string contractColumn7 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256732)));
            string contractColumn8 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256751)));
            string contractColumn9 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256776)));
            string fieldValue = ce86742156e4a13b3ca5b6afb129c0131;
            string contractColumn10 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256628)));

            if (cad80754dc922c07bd94f5efdccde931b == 1 && dpRegulationFlag == 0)
                xrRegulationSubreport.ReportSource =
                    new FenraTo.Web.Reports.CommonBSEregulation(firstText, secondText, thirdText, fourthText, created_by, sixthText, seventhText, clientCode,
                    contractColumn1,
                    branchCode,
                    contractColumn3,
                    contractColumn4,
                    contractColumn5,
                    contractColumn6,
                    contractColumn7,
                    contractColumn8,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    contractColumn9,
                    fieldValue,
                    contractColumn10, reportParameter, ComponyLogo, SignLogo,string.Empty,string.Empty);
            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 0)
                xrRegulationSubreport.ReportSource =
                    new FenraTo.Web.Reports.CommonDPregulation(firstText, secondText, thirdText, fourthText, created_by, sixthText, seventhText, clientCode,
                    contractColumn1,
                    branchCode,
                    contractColumn3,
                    contractColumn4,
                    contractColumn5,
                    contractColumn6,
                    contractColumn7,
                    contractColumn8,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    contractColumn9,
                    fieldValue,
                    contractColumn10, reportParameter, ComponyLogo, SignLogo,string.Empty,string.Empty);

            if (dpRegulationFlag == 1 && cad80754dc922c07bd94f5efdccde931b == 1)
            {
                xrRegulationSubreport.ReportSource =
                    new FenraTo.Web.Reports.CommonBSEregulation(firstText, secondText, thirdText, fourthText, created_by, sixthText, seventhText, clientCode,
                    contractColumn1,
                    branchCode,
                    contractColumn3,
                    contractColumn4,
                    contractColumn5,
                    contractColumn6,
                    contractColumn7,
                    contractColumn8,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    contractColumn9,
                    fieldValue,
                    contractColumn10, reportParameter, ComponyLogo, SignLogo,string.Empty,string.Empty);

                xrDpRegulationSubreport.ReportSource =
                    new FenraTo.Web.Reports.CommonDPregulation(firstText, secondText, thirdText, fourthText, created_by, sixthText, seventhText, clientCode,
                    contractColumn1,
                    branchCode,
                    contractColumn3,
                    contractColumn4,
                    contractColumn5,
                    contractColumn6,
                    contractColumn7,
                    contractColumn8,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    contractColumn9,
                    fieldValue,
                    contractColumn10, reportParameter, ComponyLogo, SignLogo,string.Empty,string.Empty);
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c20ea29c6c6511856ee1fbcbfdb1ebe6d(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            string clientCode = System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558)));
            string reportParameter =
                System.Convert.ToString(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value);

            string firstText = cad7a114da34096b6c0740a837768ec95.Text;
            string secondText = cbce1fedb762b50d7296109233e6f9ade.Text;
            string thirdText = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            string fourthText = c77c54fc84d93abe45d72783b75446a23.Text;
            string created_by = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            string sixthText = ca60811d28a03502bfe33003c75e1b203.Text;
            string seventhText = c028f25f00722827d09d1beb2758d3310.Text;

            string contractColumn1 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256659)));
            string branchCode =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057)));
            string contractColumn3 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184596)));
            string contractColumn4 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256674)));
            string contractColumn5 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256701)));
            string contractColumn6 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256533)));
            string contractColumn7 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256732)));
            string contractColumn8 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256751)));
            string contractColumn9 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256776)));
            string fieldValue = ce86742156e4a13b3ca5b6afb129c0131;
            string contractColumn10 =
                System.Convert.ToString(GetCurrentColumnValue(
                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256628)));


            xrDpRegulationSubreport.ReportSource =
                new FenraTo.Web.Reports.CommonDPregulation(firstText, secondText, thirdText, fourthText, created_by, sixthText, seventhText, clientCode,
                contractColumn1,
                branchCode,
                contractColumn3,
                contractColumn4,
                contractColumn5,
                contractColumn6,
                contractColumn7,
                contractColumn8,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                contractColumn9,
                fieldValue,
                contractColumn10, reportParameter, ComponyLogo, SignLogo,string.Empty,string.Empty);
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void cd11989b1b4bb611f593bc3ec76e8fbfc(object sender, System.EventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
            c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
            c9743598347c0577148e16f4aad51b137.Visible = true;
            c364327cef6050595793d329b81e19e92.Visible = true;

            if (System.Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1)
            {
                c646f5d50630e49a020634d09128b4cb6.Visible = true;
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
            }
            else
            {
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = true;
                c646f5d50630e49a020634d09128b4cb6.Visible = false;
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void cf4d7e3025216ebe917f05d26ce2f96d4(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (System.Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1)
                cc8fc4e9ff31bb80e154a69f9959e97d8.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256801) + ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256852))).ToString();
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c68739a462b50be794595ccede7373879(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (System.Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1)
            {
                double amount =
                    System.Convert.ToDouble(
                        ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256865))).ToString());

                string amountText =
                    (amount.ToString().Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) ? "" : amount.ToString().Trim());

                c85d6570f1a4571547a1b9f2c67364e22.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256892) +
                                                     ((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256929))).ToString() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256948) + amountText;
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c08355117496ca4702f71e1e64420173f(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c0d284d4e16c7414fe8b138d2899e1200(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (System.Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1)
                c402177aaf3b682f38e236835fa079889.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256955) + System.Convert.ToString(((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257008))).ToString());
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c7fbe1d63bb61594a67dc0672857f91b6(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (System.Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252709)].Value) == 1)
                xrDpBranchName.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257029) + System.Convert.ToString(((object)GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257054))).ToString());
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void cfa38587686e4821c2d647b11df6c792d(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257087))
            {
                string dateText = cf84ab16e42252c3f0699665467b5f2ad.Text;
                string sequenceValue =
                    System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257108)));
                string prefixValue =
                    System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257008)));
                c3f9f082adb76220247869595e66f2228.Text = dateText.Substring(8, 2) +
                                                         dateText.Substring(3, 2) +
                                                         dateText.Substring(0, 2) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257137) +
                                                         prefixValue.PadRight(2, ' ').Substring(0, 2) +
                                                         sequenceValue.PadRight(6, ' ').Substring(0, 6);
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c85da370416e40b63841586ec0d0a1632(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {

            if (cba4f3e87655b6e2cb489f815f99f8798.Text == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)) cba4f3e87655b6e2cb489f815f99f8798.Text = "";
            else
            {
                double value =
                    System.Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297) +
                                            cba4f3e87655b6e2cb489f815f99f8798.Text.ToString());
                cba4f3e87655b6e2cb489f815f99f8798.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657), value);
            }
        }


#pragma warning disable CS0618 // Type or member is obsolete
        private void c4a74c1868c0c5fa3d839b03bb498979d(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (reportImages != null && reportImages.Count() > 0)
            {
                c0b074c300b056780f0f3ad048994983e.Visible = xrSpecialMessage.Visible = false;
                foreach (var image in reportImages)
                {
                    if (!string.IsNullOrWhiteSpace(image.cstartbranchcode) &&
                        !string.IsNullOrWhiteSpace(image.cendbranchcode) &&
                        string.Compare(
                            System.Convert.ToString(
                                GetCurrentColumnValue(
                                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057))).Trim(),
                            image.cstartbranchcode.Trim()) >= 0 &&
                        string.Compare(
                            System.Convert.ToString(
                                GetCurrentColumnValue(
                                    A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(191057))).Trim(),
                            image.cendbranchcode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(image.cstartfamilycode) && !string.IsNullOrWhiteSpace(image.cendfamilycode) &&
                             string.Compare(System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257142))).Trim(), image.cstartfamilycode.Trim()) >= 0 &&
                             string.Compare(System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257142))).Trim(), image.cendfamilycode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    else if (image.nnriclient == 1 &&
                             System.Convert.ToUInt16(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254405))) == 1)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    else if (image.clasclient == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    else if (image.csebimtf == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(image.cstartclientcode) &&
                             !string.IsNullOrWhiteSpace(image.cendclientcode) &&
                             string.Compare(
                                 System.Convert.ToString(
                                     GetCurrentColumnValue(
                                         A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558))).Trim(),
                                 image.cstartclientcode.Trim()) >= 0 &&
                             string.Compare(
                                 System.Convert.ToString(
                                     GetCurrentColumnValue(
                                         A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256558))).Trim(),
                                 image.cendclientcode.Trim()) <= 0)
                    {
                        c0b074c300b056780f0f3ad048994983e.Visible = true;
                        c0b074c300b056780f0f3ad048994983e.ImageUrl = image.preportimagePath;
                    }
                    if (!string.IsNullOrWhiteSpace(image.cspecialmessage))
                    {
                        xrSpecialMessage.Visible = true;
                        xrSpecialMessage.Text = image.cspecialmessage;
                    }
                }
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c8b253ba04e43ced7eef39c622a1a903f(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Trim() == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255451))
                c8847c0bb889c35e0d8e6a119905e661b += System.Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294095)));

            if (System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294128)) ||
                System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294163)) ||
                System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294204)) ||
                System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294239)) ||
                System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294280)) ||
                System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254704))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294315)))
                e.Cancel = true;

            if (System.Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257155))) == 1)
                cad80754dc922c07bd94f5efdccde931b = 1;
            if (System.Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257184))) == 1)
                dpRegulationFlag = 1;
            if (System.Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(257201))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(294350)))
                e.Cancel = true;
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void ce2c90510bb1dba9019eddb9dfb7c8b1e(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            cad80754dc922c07bd94f5efdccde931b = dpRegulationFlag = 0;
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c59017f9d72cb07b7c9a1c5473a2095b5(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (System.Convert.ToInt64(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 9)
                e.Cancel = true;
        }


#pragma warning disable CS0618 // Type or member is obsolete
        private void caa9ab6b40d27951839d8462ac574826d(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (!string.IsNullOrWhiteSpace(xrClientPan.Text))
            {
                string text = xrClientPan.Text.Trim();
                string lastFour = text.Length > 4 ? text.Substring(text.Length - 4, 4) : string.Empty;
                xrClientPan.Text = new string('*', System.Math.Max(0, text.Length - 4)) + lastFour;
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void MaskAccountNumber_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            var accountText = cf2a921093c6caab8458f4acf84186286.Text;
            if (!string.IsNullOrWhiteSpace(accountText))
            {
                accountText = accountText.Trim();
                cf2a921093c6caab8458f4acf84186286.Text = accountText.Length >= 4
                    ? accountText.Substring(0, 2) +
                      new string('*', accountText.Length - 4) +
                      accountText.Substring(accountText.Length - 2, 2)
                    : new string('*', accountText.Length);
            }
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c70b0c33ea8a02d74923483a000a02465(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            c92fed5fd868dcdb8a21164b3ec05ffc8 +=
                System.Convert.ToDouble(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(255907)));
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c09e6052a62949d9d66d446b075d94199(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (c92fed5fd868dcdb8a21164b3ec05ffc8 != 0)
            {
                cf8ce7a00412265e6e03481c12e2574f5.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), c92fed5fd868dcdb8a21164b3ec05ffc8);
                c92fed5fd868dcdb8a21164b3ec05ffc8 = 0;
            }
            else cf8ce7a00412265e6e03481c12e2574f5.Text = "";
        }

#pragma warning disable CS0618 // Type or member is obsolete
        private void c80e421d77418f271242faca6368df059(object sender, System.ComponentModel.CancelEventArgs e)
#pragma warning restore CS0618 // Type or member is obsolete
        {
            if (c8847c0bb889c35e0d8e6a119905e661b != 0)
            {
                c0c98881384645f0577781c34e6a1f0cc.Text = string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(174834), c8847c0bb889c35e0d8e6a119905e661b);
                c8847c0bb889c35e0d8e6a119905e661b = 0;
            }
            else c0c98881384645f0577781c34e6a1f0cc.Text = "";
        }

    }
}
