using System;

namespace SolvoRa.Report.Report
{
    public partial class RptGlobalTransactionSUMM : DevExpress.XtraReports.UI.XtraReport
    {
        private void BalanceRow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToString(Parameters["ISTGB000125"].Value) != "Summary")
            {
                double rowBalance = Convert.ToDouble((ca60811d28a03502bfe33003c75e1b203.Text.ToString().Trim() == string.Empty
                                    ? ("0" + ca60811d28a03502bfe33003c75e1b203.Text)
                                    : ca60811d28a03502bfe33003c75e1b203.Text)) -
                    Convert.ToDouble((cf2a921093c6caab8458f4acf84186286.Text.ToString().Trim() == string.Empty
                                    ? ("0" + cf2a921093c6caab8458f4acf84186286.Text)
                                    : cf2a921093c6caab8458f4acf84186286.Text));

                cumulativeBalance += rowBalance;
                c51c1f58c87c5d56acdaf7508893aab7e.Text = string.Format("{0:c2}", rowBalance);
                c9bd877b81f84710345834414d09b6c09.Text = string.Format("{0:c2}",
                                                                                        cumulativeBalance);
            }
        }
        private void ResetBalance_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cumulativeBalance = 0;
        }
        private void Band_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void SetLayout(bool show, string mode)
        {
            if (mode.Equals("Summary"))
            {
                c53fc7c9e6e6e073807bf294b12aff9ae.Visible = show;
                ca8cc3f12926fac2372d3c6b7cde05c3b.Visible = show;
                cf7f31f13d4416a33374c4dcf6c09bd06.Visible = show;
                ca21fc2e7ea2d7bab2cae813a1460a67a.Visible = show;
                c811e4d58846acf9fdfe9f785cfd7d03a.Visible = show;
                c7b75eff602becbeec4e9e8c50194f1c4.Visible = show;
                cc14486ac6cd390815e0f21c23899ddf1.Visible = show;
                c810dadfa06729298070920a4df631bfe.Visible = show;
                c589dbbe85d37f4eadcaf07f4692518af.Visible = show;
                c6a7b3589d764716acb7aa1be19bc0ad4.Visible = show;
                c62bf1f019f82166ceeb31d143a2e38ea.Visible = show;
                c5e9aaf116e2d93dedf5ac2bcf3db9666.Visible = show;
                c65aca3544dbef93144776564a1fbef11.Visible = show;
                c3d119aa356676d6c9087934302b46b57.Visible = show;
                cc5d13990003759a309fbbf27a5ba75da.Visible = show;
                ca8cfe2b2f1088c95080ac74093ae7c31.Visible = !show;
                c6bf906f99b09a0b2ed6d8a80db52a237.Visible = !show;
                cf7cb03ceaf156e7f313187cfbe3e8438.Visible = !show;
                cebe2eebb142dc1e07d3f75b20f3e5bcd.Visible = !show;
                c26cb548325ae042ac81873e9172a515e.Visible = !show;
                c6f1db9144c1d00f25cf36fd369ae7e92.Visible = !show;
                c646f5d50630e49a020634d09128b4cb6.Visible = !show;
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = !show;
                cc5ce78cb74af5520e2e133e69e145dd3.Visible = !show;
                cbd85dbd89257b1f67094c025b0171d24.Visible = !show;
                c06403f7d10f001bc186c982dcbe802a4.Visible = !show;
                xrLabel10.Visible = !show;
                c34d36efac4409fc95cec46b5714698b0.Visible = !show;
                cd7f45d83f33243388f79f28f15b3be4c.Visible = false;
                c1fbc04db0aefcc993efeda00249fb1ba.Visible = false;
                cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                c5ec88f829d83ac7df080b60fed976e2b.Visible = true;
                c9be709545d68f90b324abedf75bb58da.Visible = false;
                c3e875691c4053c2b65122c36e3599c37.Visible = false;
                c40e05c058cbbedd492be24867d5c4394.Visible = false;
                c759ada97898ce19028d656695096f184.Visible = show;
                caec5721492dbc6fc725421799a431a60.Visible = !show;
                c9b9990379486f664417555c579d1e665.Visible = !show;
                c5cb986a8ba116d0f5ec5dbdfd93045fe.Visible = !show;
                c9bd877b81f84710345834414d09b6c09.Visible = !show;
                cadc995edbe5b57fbb34b40cc6e25af75.Visible = !show;
                c7bc341db2eb3f9441d861b704562cc22.Visible = !show;
                c6d496b9c0a5c9e354e35f64f0a5dedce.Visible = !show;
                cd2b00c3816dca2fb8c269ba6f7893e08.Visible = !show;
                c23da66acbec437e2b9b641ba9eb3c0e5.Visible = !show;
                c2494718b98fa97955ad776a2e84b2efb.Visible = !show;
                c6cdf9cd6d3c196f4e54f2e292302d7ba.Visible = !show;
                ccb5c4fe0ed36d27218752feed0ab35af.Visible = !show;
                c58430640879c8d2c17a75177ab2590ee.Visible = !show;
            }
            else if (mode.Equals("Group1"))
            {
                c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = true;
                c9be709545d68f90b324abedf75bb58da.Visible = false;
                caec5721492dbc6fc725421799a431a60.Visible = false;
                c759ada97898ce19028d656695096f184.Visible = false;
                cd7f45d83f33243388f79f28f15b3be4c.Visible = true;
                c5ec88f829d83ac7df080b60fed976e2b.Visible = true;
                c9b9990379486f664417555c579d1e665.Visible = false;
                c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = false;
                c1fbc04db0aefcc993efeda00249fb1ba.Visible = true;
                c3e875691c4053c2b65122c36e3599c37.Visible = false;
                c40e05c058cbbedd492be24867d5c4394.Visible = false;
            }
            else if (mode.Equals("Group2"))
            {
                c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                c9be709545d68f90b324abedf75bb58da.Visible = true;
                c5ec88f829d83ac7df080b60fed976e2b.Visible = true;
                caec5721492dbc6fc725421799a431a60.Visible = false;
                c9b9990379486f664417555c579d1e665.Visible = false;
                c759ada97898ce19028d656695096f184.Visible = false;
                c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = false;
                cd7f45d83f33243388f79f28f15b3be4c.Visible = false;
                c1fbc04db0aefcc993efeda00249fb1ba.Visible = false;
                c3e875691c4053c2b65122c36e3599c37.Visible = true;
                c40e05c058cbbedd492be24867d5c4394.Visible = true;
            }
            else
            {
                cc868f79ab1c0cc18dc902a1a9386d5c8.Visible = false;
                c9be709545d68f90b324abedf75bb58da.Visible = false;
                c5ec88f829d83ac7df080b60fed976e2b.Visible = true;
                cd7f45d83f33243388f79f28f15b3be4c.Visible = false;
                c1fbc04db0aefcc993efeda00249fb1ba.Visible = false;
                c53fc7c9e6e6e073807bf294b12aff9ae.Visible = false;
                ca8cc3f12926fac2372d3c6b7cde05c3b.Visible = false;
                cf7f31f13d4416a33374c4dcf6c09bd06.Visible = false;
                ca21fc2e7ea2d7bab2cae813a1460a67a.Visible = false;
                c811e4d58846acf9fdfe9f785cfd7d03a.Visible = false;
                c7b75eff602becbeec4e9e8c50194f1c4.Visible = false;
                cc14486ac6cd390815e0f21c23899ddf1.Visible = false;
                c810dadfa06729298070920a4df631bfe.Visible = false;
                c589dbbe85d37f4eadcaf07f4692518af.Visible = false;
                c6a7b3589d764716acb7aa1be19bc0ad4.Visible = false;
                c62bf1f019f82166ceeb31d143a2e38ea.Visible = false;
                c5e9aaf116e2d93dedf5ac2bcf3db9666.Visible = false;
                c65aca3544dbef93144776564a1fbef11.Visible = false;
                c3d119aa356676d6c9087934302b46b57.Visible = false;
                cc5d13990003759a309fbbf27a5ba75da.Visible = false;
                ca8cfe2b2f1088c95080ac74093ae7c31.Visible = true;
                c6bf906f99b09a0b2ed6d8a80db52a237.Visible = true;
                cf7cb03ceaf156e7f313187cfbe3e8438.Visible = true;
                cebe2eebb142dc1e07d3f75b20f3e5bcd.Visible = true;
                c26cb548325ae042ac81873e9172a515e.Visible = true;
                c6f1db9144c1d00f25cf36fd369ae7e92.Visible = true;
                c646f5d50630e49a020634d09128b4cb6.Visible = true;
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = true;
                cc5ce78cb74af5520e2e133e69e145dd3.Visible = true;
                cbd85dbd89257b1f67094c025b0171d24.Visible = true;
                c06403f7d10f001bc186c982dcbe802a4.Visible = true;
                xrLabel10.Visible = true;
                c34d36efac4409fc95cec46b5714698b0.Visible = true;
                c4ecd3fe7aefbfe3fbc35310909a01fe7.Visible = false;
                c759ada97898ce19028d656695096f184.Visible = false;
                c58430640879c8d2c17a75177ab2590ee.Visible = true;
                caec5721492dbc6fc725421799a431a60.Visible = true;
                c9b9990379486f664417555c579d1e665.Visible = true;
                c3e875691c4053c2b65122c36e3599c37.Visible = false;
                c40e05c058cbbedd492be24867d5c4394.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
