using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetails_Galvetro
    {
        // The cells SetColor (ContractSummaryHelper_GSTDetails_Galvetro.Colors.cs) restyles under their generated names (the same names the fast GST
        // details sub-report gives its heading and amount cells), the firm it compares and the
        // container it disposes.
        private XRTableCell c0b51c5d4761249fbf7faa39844fb1530, c0b9a56a510ac1cc25531abc697b5830c, c0fd129243fcbd24cc1daef300ca56d83,
            c0ffadf7cb516adc7d1badfa4206146ec, c213a07108e8100f1a444eaf0eef908d0, c23da66acbec437e2b9b641ba9eb3c0e5, c264028115bd34f4b3c6d3704e5a0fdbf,
            c311d421b9b9dbf0356bd640d7affbdcb, c40266170cc085a72060cc012000330b8, c4fab0f85161d06eccbab8ace13b7b7de, c52ccc7c5e0c20551cbb2d6e127a4474b,
            c5ac0ab9460187c8c7e70ef36a7d2765a, c5cb986a8ba116d0f5ec5dbdfd93045fe, c6937483495cde0547abab66ca59c30a4, c6cdf9cd6d3c196f4e54f2e292302d7ba,
            c6d496b9c0a5c9e354e35f64f0a5dedce, c710254d80f9d4d4ed253bccd57145b39, c73645ad6d27f8890e2e687b5a18cd5c5, c77c54fc84d93abe45d72783b75446a23,
            c7bc341db2eb3f9441d861b704562cc22, c7be2eb486ff0e1a9f68b73fe18dc53fd, c82faacfb8e4a84a1e65d583de6bd3b92, c8429e6d595489210b9649562fc87ad6a,
            c876d81bc5ac69f1ba46c4f42aa8c11ec, c9742623b7e8b45683b6bd5a7f0a76d31, c9a7937e8d01e7500d6cea0aaf038f940, c9bd877b81f84710345834414d09b6c09,
            ca60811d28a03502bfe33003c75e1b203, cadc995edbe5b57fbb34b40cc6e25af75, cbc852c4d7d950f1364c70af44cc60b35, cbce1fedb762b50d7296109233e6f9ade,
            ccad5b6bb7faa6ef40487bba2e7f367fc, cd2b00c3816dca2fb8c269ba6f7893e08, cdcdbf37888357673bccdef4a191b09c7, cf8624f5ba56c70af7bd1ee906754fa1f;

        /// <summary>
        /// Designer half in its plainest form: the bands, the amount table in the detail band, the
        /// heading and total tables and the notes the constructor fills, in the order the fields are
        /// declared; the restyled cells above stand outside the printed bands.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTable1.Rows.Add(this.xrTableRow1 = new XRTableRow());
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable2 = new XRTable();
            this.xrTable2.Rows.Add(this.xrTableRow2 = new XRTableRow());
            this.xrTable3 = new XRTable();
            this.xrTable3.Rows.Add(this.xrTableRow3 = new XRTableRow());
            this.xrTable3.Rows.Add(this.xrTableRow4 = new XRTableRow());
            this.xrTable3.Rows.Add(this.xrTableRow5 = new XRTableRow());
            this.xrControlStyle1 = new XRControlStyle { Name = "xrControlStyle1" };
            this.xrLabel1 = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel25 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTable4.Rows.Add(this.xrTableRow6 = new XRTableRow());
            this.xrRichText4 = new XRRichText();
            this.xrRichText1 = new XRRichText();
            this.xrRichText2 = new XRRichText();
            this.xrRichText3 = new XRRichText();
            this.xrRichText5 = new XRRichText();
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1 = new XRTableCell(), this.xrTableCell77 = new XRTableCell(), this.xrTableCell7 =
                new XRTableCell(), this.xrTableCell5 = new XRTableCell(), this.xrTableCell15 = new XRTableCell(), this.xrTableCell19 = new XRTableCell(),
                this.xrTableCell37 = new XRTableCell() });
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 = new XRTableCell(), this.xrTableCell34 = new XRTableCell(), this.xrTableCell8 =
                new XRTableCell(), this.xrTableCell6 = new XRTableCell(), this.xrTableCell3 = new XRTableCell(), this.xrTableCell4 = new XRTableCell(),
                this.xrTableCell38 = new XRTableCell() });
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell237 = new XRTableCell(), this.xrTableCell10 = new XRTableCell(), this.xrTableCell9
                = new XRTableCell(), this.xrTableCell12 = new XRTableCell(), this.xrTableCell16 = new XRTableCell(), this.xrTableCell20 = new XRTableCell(),
                this.xrTableCell11 = new XRTableCell() });
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell242 = new XRTableCell(), this.xrTableCell14 = new XRTableCell(),
                this.xrTableCell13 = new XRTableCell(), this.xrTableCell18 = new XRTableCell(), this.xrTableCell17 = new XRTableCell(), this.xrTableCell21 = new
                XRTableCell(), this.xrTableCell22 = new XRTableCell() });
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell23 = new XRTableCell() });
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell24 = new XRTableCell(), this.xrTableCell25 = new XRTableCell(), this.xrTableCell26
                = new XRTableCell(), this.xrTableCell28 = new XRTableCell(), this.xrTableCell33 = new XRTableCell(), this.xrTableCell29 = new XRTableCell(),
                this.xrTableCell27 = new XRTableCell(), this.xrTableCell32 = new XRTableCell(), this.xrTableCell30 = new XRTableCell(), this.xrTableCell31 = new
                XRTableCell(), this.xrTableCell35 = new XRTableCell(), this.xrTableCell36 = new XRTableCell() });
            this.Detail.Controls.Add(this.xrTable1);
            this.GroupHeader1.Controls.Add(this.xrTable3);
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrTable2, this.xrLabel1 });
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrLabel25, this.xrTable4, this.xrRichText4, this.xrRichText1, this.xrRichText2,
                this.xrRichText3, this.xrRichText5 });
            this.CalculatedFields.AddRange(new CalculatedField[] { this.calculatedField1 = new CalculatedField { Name = "calculatedField1" } });
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.GroupHeader1, this.GroupFooter1, this.ReportFooter });
            c0b51c5d4761249fbf7faa39844fb1530 = new XRTableCell();
            c0b9a56a510ac1cc25531abc697b5830c = new XRTableCell();
            c0fd129243fcbd24cc1daef300ca56d83 = new
            XRTableCell();
            c0ffadf7cb516adc7d1badfa4206146ec = new XRTableCell();
            c213a07108e8100f1a444eaf0eef908d0 = new XRTableCell();
            c23da66acbec437e2b9b641ba9eb3c0e5 = new XRTableCell();
            c264028115bd34f4b3c6d3704e5a0fdbf = new XRTableCell();
            c311d421b9b9dbf0356bd640d7affbdcb = new
            XRTableCell();
            c40266170cc085a72060cc012000330b8 = new XRTableCell();
            c4fab0f85161d06eccbab8ace13b7b7de = new XRTableCell();
            c52ccc7c5e0c20551cbb2d6e127a4474b = new XRTableCell();
            c5ac0ab9460187c8c7e70ef36a7d2765a = new XRTableCell();
            c5cb986a8ba116d0f5ec5dbdfd93045fe = new
            XRTableCell();
            c6937483495cde0547abab66ca59c30a4 = new XRTableCell();
            c6cdf9cd6d3c196f4e54f2e292302d7ba = new XRTableCell();
            c6d496b9c0a5c9e354e35f64f0a5dedce = new XRTableCell();
            c710254d80f9d4d4ed253bccd57145b39 = new XRTableCell();
            c73645ad6d27f8890e2e687b5a18cd5c5 = new
            XRTableCell();
            c77c54fc84d93abe45d72783b75446a23 = new XRTableCell();
            c7bc341db2eb3f9441d861b704562cc22 = new XRTableCell();
            c7be2eb486ff0e1a9f68b73fe18dc53fd = new XRTableCell();
            c82faacfb8e4a84a1e65d583de6bd3b92 = new XRTableCell();
            c8429e6d595489210b9649562fc87ad6a = new
            XRTableCell();
            c876d81bc5ac69f1ba46c4f42aa8c11ec = new XRTableCell();
            c9742623b7e8b45683b6bd5a7f0a76d31 = new XRTableCell();
            c9a7937e8d01e7500d6cea0aaf038f940 = new XRTableCell();
            c9bd877b81f84710345834414d09b6c09 = new XRTableCell();
            ca60811d28a03502bfe33003c75e1b203 = new
            XRTableCell();
            cadc995edbe5b57fbb34b40cc6e25af75 = new XRTableCell();
            cbc852c4d7d950f1364c70af44cc60b35 = new XRTableCell();
            cbce1fedb762b50d7296109233e6f9ade = new XRTableCell();
            ccad5b6bb7faa6ef40487bba2e7f367fc = new XRTableCell();
            cd2b00c3816dca2fb8c269ba6f7893e08 = new
            XRTableCell();
            cdcdbf37888357673bccdef4a191b09c7 = new XRTableCell();
            cf8624f5ba56c70af7bd1ee906754fa1f = new XRTableCell();
        }
    }
}
