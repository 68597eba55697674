/*
 * Builds the layout of a transaction summary subreport and wires its print events.
 * InitializeComponent creates every label, table and cell, puts fourteen cells into a single row
 * of the table that the detail band holds, places two tables and all remaining labels in the first
 * group header, and puts one table in the group footer. It then registers five bands, adds three
 * named parameters with no value for callers to set, and ties the BeforePrint events of the detail
 * band and that first group header to BalanceRow_BeforePrint and ResetBalance_BeforePrint.
 */
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report
{
    // Designer half of the transaction summary subreport (only its code half,
    // RptGlobalTransactionSUMM.designer.cs, is in the repository), plainest form: the controls its
    // code uses, declared with the types the same names carry in the other designers; the running
    // balance handlers; the parameters its callers set.
    public partial class RptGlobalTransactionSUMM : XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private double cumulativeBalance;
        private DetailBand Detail;
        private XRLabel c06403f7d10f001bc186c982dcbe802a4;
        private XRLabel c1fbc04db0aefcc993efeda00249fb1ba;
        private XRLabel xrLabel10;
        private XRTableCell c23da66acbec437e2b9b641ba9eb3c0e5;
        private XRTableCell c2494718b98fa97955ad776a2e84b2efb;
        private XRLabel c26cb548325ae042ac81873e9172a515e;
        private XRLabel c34d36efac4409fc95cec46b5714698b0;
        private XRLabel c3d119aa356676d6c9087934302b46b57;
        private XRLabel c3e875691c4053c2b65122c36e3599c37;
        private XRLabel c40e05c058cbbedd492be24867d5c4394;
        private XRTable c4ecd3fe7aefbfe3fbc35310909a01fe7;
        private XRTableCell c51c1f58c87c5d56acdaf7508893aab7e;
        private XRLabel c53fc7c9e6e6e073807bf294b12aff9ae;
        private XRTableCell c58430640879c8d2c17a75177ab2590ee;
        private XRLabel c589dbbe85d37f4eadcaf07f4692518af;
        private XRTableCell c5cb986a8ba116d0f5ec5dbdfd93045fe;
        private XRLabel c5e9aaf116e2d93dedf5ac2bcf3db9666;
        /// <summary>
        /// The only group footer; its sole control is the table c4ecd3fe7aefbfe3fbc35310909a01fe7.
        /// </summary>
        private GroupFooterBand c5ec88f829d83ac7df080b60fed976e2b;
        private XRLabel c62bf1f019f82166ceeb31d143a2e38ea;
        private XRLabel c646f5d50630e49a020634d09128b4cb6;
        private XRLabel c65aca3544dbef93144776564a1fbef11;
        private XRLabel c6a7b3589d764716acb7aa1be19bc0ad4;
        private XRLabel c6bf906f99b09a0b2ed6d8a80db52a237;
        private XRTableCell c6cdf9cd6d3c196f4e54f2e292302d7ba;
        private XRTableCell c6d496b9c0a5c9e354e35f64f0a5dedce;
        private XRLabel c6edd778d5dc1b1d24f1ac5e2f9613acf;
        private XRLabel c6f1db9144c1d00f25cf36fd369ae7e92;
        /// <summary>
        /// The group header that carries every label of the layout plus two tables, and whose
        /// BeforePrint runs ResetBalance_BeforePrint each time it prints.
        /// </summary>
        private GroupHeaderBand c70e3c0dfabdcb91712cc1ccd53c6eb04;
        private XRTable c759ada97898ce19028d656695096f184;
        private XRLabel c7b75eff602becbeec4e9e8c50194f1c4;
        private XRTableCell c7bc341db2eb3f9441d861b704562cc22;
        private XRLabel c810dadfa06729298070920a4df631bfe;
        private XRLabel c811e4d58846acf9fdfe9f785cfd7d03a;
        private XRTable c9b9990379486f664417555c579d1e665;
        private XRTableCell c9bd877b81f84710345834414d09b6c09;
        /// <summary>
        /// Registered as a band but given no controls in InitializeComponent.
        /// </summary>
        private GroupHeaderBand c9be709545d68f90b324abedf75bb58da;
        private XRLabel ca21fc2e7ea2d7bab2cae813a1460a67a;
        private XRTableCell ca60811d28a03502bfe33003c75e1b203;
        private XRLabel ca8cc3f12926fac2372d3c6b7cde05c3b;
        private XRLabel ca8cfe2b2f1088c95080ac74093ae7c31;
        private XRTableCell cadc995edbe5b57fbb34b40cc6e25af75;
        private XRTable caec5721492dbc6fc725421799a431a60;
        private XRLabel cbd85dbd89257b1f67094c025b0171d24;
        private XRLabel cc14486ac6cd390815e0f21c23899ddf1;
        private XRLabel cc5ce78cb74af5520e2e133e69e145dd3;
        private XRLabel cc5d13990003759a309fbbf27a5ba75da;
        /// <summary>
        /// Like c9be709545d68f90b324abedf75bb58da, this header is registered with no controls.
        /// </summary>
        private GroupHeaderBand cc868f79ab1c0cc18dc902a1a9386d5c8;
        private XRTableCell ccb5c4fe0ed36d27218752feed0ab35af;
        private XRTableCell cd2b00c3816dca2fb8c269ba6f7893e08;
        private XRLabel cd7f45d83f33243388f79f28f15b3be4c;
        private XRLabel cebe2eebb142dc1e07d3f75b20f3e5bcd;
        private XRTableCell cf2a921093c6caab8458f4acf84186286;
        private XRLabel cf7cb03ceaf156e7f313187cfbe3e8438;
        private XRLabel cf7f31f13d4416a33374c4dcf6c09bd06;

        /// <summary>
        /// The parameters exist only once InitializeComponent has added them, so callers can look
        /// them up by name right after construction.
        /// </summary>
        public RptGlobalTransactionSUMM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: every control is created before it is added to a row or band, and
        /// each band is filled before Bands.AddRange registers it, so no collection receives a null
        /// entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.c06403f7d10f001bc186c982dcbe802a4 = new XRLabel();
            this.c1fbc04db0aefcc993efeda00249fb1ba = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.c23da66acbec437e2b9b641ba9eb3c0e5 = new XRTableCell();
            this.c2494718b98fa97955ad776a2e84b2efb = new XRTableCell();
            this.c26cb548325ae042ac81873e9172a515e = new XRLabel();
            this.c34d36efac4409fc95cec46b5714698b0 = new XRLabel();
            this.c3d119aa356676d6c9087934302b46b57 = new XRLabel();
            this.c3e875691c4053c2b65122c36e3599c37 = new XRLabel();
            this.c40e05c058cbbedd492be24867d5c4394 = new XRLabel();
            this.c4ecd3fe7aefbfe3fbc35310909a01fe7 = new XRTable();
            this.c51c1f58c87c5d56acdaf7508893aab7e = new XRTableCell();
            this.c53fc7c9e6e6e073807bf294b12aff9ae = new XRLabel();
            this.c58430640879c8d2c17a75177ab2590ee = new XRTableCell();
            this.c589dbbe85d37f4eadcaf07f4692518af = new XRLabel();
            this.c5cb986a8ba116d0f5ec5dbdfd93045fe = new XRTableCell();
            this.c5e9aaf116e2d93dedf5ac2bcf3db9666 = new XRLabel();
            this.c5ec88f829d83ac7df080b60fed976e2b = new GroupFooterBand();
            this.c62bf1f019f82166ceeb31d143a2e38ea = new XRLabel();
            this.c646f5d50630e49a020634d09128b4cb6 = new XRLabel();
            this.c65aca3544dbef93144776564a1fbef11 = new XRLabel();
            this.c6a7b3589d764716acb7aa1be19bc0ad4 = new XRLabel();
            this.c6bf906f99b09a0b2ed6d8a80db52a237 = new XRLabel();
            this.c6cdf9cd6d3c196f4e54f2e292302d7ba = new XRTableCell();
            this.c6d496b9c0a5c9e354e35f64f0a5dedce = new XRTableCell();
            this.c6edd778d5dc1b1d24f1ac5e2f9613acf = new XRLabel();
            this.c6f1db9144c1d00f25cf36fd369ae7e92 = new XRLabel();
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04 = new GroupHeaderBand();
            this.c759ada97898ce19028d656695096f184 = new XRTable();
            this.c7b75eff602becbeec4e9e8c50194f1c4 = new XRLabel();
            this.c7bc341db2eb3f9441d861b704562cc22 = new XRTableCell();
            this.c810dadfa06729298070920a4df631bfe = new XRLabel();
            this.c811e4d58846acf9fdfe9f785cfd7d03a = new XRLabel();
            this.c9b9990379486f664417555c579d1e665 = new XRTable();
            this.c9bd877b81f84710345834414d09b6c09 = new XRTableCell();
            this.c9be709545d68f90b324abedf75bb58da = new GroupHeaderBand();
            this.ca21fc2e7ea2d7bab2cae813a1460a67a = new XRLabel();
            this.ca60811d28a03502bfe33003c75e1b203 = new XRTableCell();
            this.ca8cc3f12926fac2372d3c6b7cde05c3b = new XRLabel();
            this.ca8cfe2b2f1088c95080ac74093ae7c31 = new XRLabel();
            this.cadc995edbe5b57fbb34b40cc6e25af75 = new XRTableCell();
            this.caec5721492dbc6fc725421799a431a60 = new XRTable();
            this.cbd85dbd89257b1f67094c025b0171d24 = new XRLabel();
            this.cc14486ac6cd390815e0f21c23899ddf1 = new XRLabel();
            this.cc5ce78cb74af5520e2e133e69e145dd3 = new XRLabel();
            this.cc5d13990003759a309fbbf27a5ba75da = new XRLabel();
            this.cc868f79ab1c0cc18dc902a1a9386d5c8 = new GroupHeaderBand();
            this.ccb5c4fe0ed36d27218752feed0ab35af = new XRTableCell();
            this.cd2b00c3816dca2fb8c269ba6f7893e08 = new XRTableCell();
            this.cd7f45d83f33243388f79f28f15b3be4c = new XRLabel();
            this.cebe2eebb142dc1e07d3f75b20f3e5bcd = new XRLabel();
            this.cf2a921093c6caab8458f4acf84186286 = new XRTableCell();
            this.cf7cb03ceaf156e7f313187cfbe3e8438 = new XRLabel();
            this.cf7f31f13d4416a33374c4dcf6c09bd06 = new XRLabel();
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(new XRTableCell[] { this.c23da66acbec437e2b9b641ba9eb3c0e5, this.c2494718b98fa97955ad776a2e84b2efb, this.c51c1f58c87c5d56acdaf7508893aab7e, this.c58430640879c8d2c17a75177ab2590ee, this.c5cb986a8ba116d0f5ec5dbdfd93045fe, this.c6cdf9cd6d3c196f4e54f2e292302d7ba, this.c6d496b9c0a5c9e354e35f64f0a5dedce, this.c7bc341db2eb3f9441d861b704562cc22, this.c9bd877b81f84710345834414d09b6c09, this.ca60811d28a03502bfe33003c75e1b203, this.cadc995edbe5b57fbb34b40cc6e25af75, this.ccb5c4fe0ed36d27218752feed0ab35af, this.cd2b00c3816dca2fb8c269ba6f7893e08, this.cf2a921093c6caab8458f4acf84186286 });
            this.c9b9990379486f664417555c579d1e665.Rows.Add(loRow);
            this.Detail.Controls.Add(this.c9b9990379486f664417555c579d1e665);
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Controls.AddRange(new XRControl[] { this.caec5721492dbc6fc725421799a431a60, this.c759ada97898ce19028d656695096f184, this.c06403f7d10f001bc186c982dcbe802a4, this.c1fbc04db0aefcc993efeda00249fb1ba, this.xrLabel10, this.c26cb548325ae042ac81873e9172a515e, this.c34d36efac4409fc95cec46b5714698b0, this.c3d119aa356676d6c9087934302b46b57, this.c3e875691c4053c2b65122c36e3599c37, this.c40e05c058cbbedd492be24867d5c4394, this.c53fc7c9e6e6e073807bf294b12aff9ae, this.c589dbbe85d37f4eadcaf07f4692518af, this.c5e9aaf116e2d93dedf5ac2bcf3db9666, this.c62bf1f019f82166ceeb31d143a2e38ea, this.c646f5d50630e49a020634d09128b4cb6, this.c65aca3544dbef93144776564a1fbef11, this.c6a7b3589d764716acb7aa1be19bc0ad4, this.c6bf906f99b09a0b2ed6d8a80db52a237, this.c6edd778d5dc1b1d24f1ac5e2f9613acf, this.c6f1db9144c1d00f25cf36fd369ae7e92, this.c7b75eff602becbeec4e9e8c50194f1c4, this.c810dadfa06729298070920a4df631bfe, this.c811e4d58846acf9fdfe9f785cfd7d03a, this.ca21fc2e7ea2d7bab2cae813a1460a67a, this.ca8cc3f12926fac2372d3c6b7cde05c3b, this.ca8cfe2b2f1088c95080ac74093ae7c31, this.cbd85dbd89257b1f67094c025b0171d24, this.cc14486ac6cd390815e0f21c23899ddf1, this.cc5ce78cb74af5520e2e133e69e145dd3, this.cc5d13990003759a309fbbf27a5ba75da, this.cd7f45d83f33243388f79f28f15b3be4c, this.cebe2eebb142dc1e07d3f75b20f3e5bcd, this.cf7cb03ceaf156e7f313187cfbe3e8438, this.cf7f31f13d4416a33374c4dcf6c09bd06 });
            this.c5ec88f829d83ac7df080b60fed976e2b.Controls.Add(this.c4ecd3fe7aefbfe3fbc35310909a01fe7);
            this.Bands.AddRange(new Band[] { this.c70e3c0dfabdcb91712cc1ccd53c6eb04, this.cc868f79ab1c0cc18dc902a1a9386d5c8, this.c9be709545d68f90b324abedf75bb58da, this.Detail, this.c5ec88f829d83ac7df080b60fed976e2b });
            foreach (string lcName in new[] { "ISTGB000125", "pBucketID", "pSPName" })
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = lcName });
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.BalanceRow_BeforePrint);
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.BeforePrint += new BeforePrintEventHandler(this.ResetBalance_BeforePrint);
        }
    }
}
