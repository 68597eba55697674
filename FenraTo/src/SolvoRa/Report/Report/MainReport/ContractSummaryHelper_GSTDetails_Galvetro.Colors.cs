/*
 * Recolors and refonts a fixed set of report controls, but only for one firm number, and disposes
 * the designer's component container when the report is released. SetColor reads the firm number
 * in tcFirmNumber and a colour code passed in by the caller. When the firm matches, it picks a
 * palette of fill, header, border and text colours, with an alternative palette for one code. It
 * then writes that palette and Montserrat fonts onto the controls. The controls must already exist
 * when SetColor is called, because every step dereferences them directly.
 */
using System.Drawing;

namespace SolvoRa.Report.Report.MainReport
{
    partial class ContractSummaryHelper_GSTDetails_Galvetro
    {
        #region Component Designer generated code

            /// <summary>
            /// Applies the firm-specific palette. The firm test uses string ==, which is ordinal
            /// and case-sensitive, so only an exact match with the literal restyles anything. Any
            /// other firm number, including null, leaves every control unchanged. When the firm
            /// matches, colrr must not be null, because ToUpper is called on it. headerColor is
            /// assigned in both branches but is not read anywhere in this method.
            /// </summary>
            private void SetColor(string colrr)
            {
                if(this.tcFirmNumber == "8058d0")
                {
                    // These are the default fill and border values used when colrr does not match
                    // the alternative code.
                    Color primaryColor = Color.FromArgb(51, 28, 107);     
  
                    Color headerColor = Color.FromArgb(75, 45, 143);      
                    Color borderColor = Color.FromArgb(87, 57, 152);         

                    
                    // White is written to these four controls before the colrr check runs. Their
                    // text is white whichever palette is chosen afterwards, and they get no fill,
                    // border or font here.
                    Color textColor = Color.White;
                    this.c40266170cc085a72060cc012000330b8.ForeColor = textColor;
                    this.c8429e6d595489210b9649562fc87ad6a.ForeColor = textColor;
                    this.cf8624f5ba56c70af7bd1ee906754fa1f.ForeColor = textColor;
                    this.c0b9a56a510ac1cc25531abc697b5830c.ForeColor = textColor;

                    // Upper-casing colrr makes the match case-insensitive for letters. For
                    // example, "2196f3" and "2196F3" both select this branch, while any other
                    // value keeps the default palette.
                    if (colrr.ToUpper() == "2196F3")
                    {
                        // The alternative palette replaces the defaults. The fill that reaches the
                        // controls is the later assignment, (100, 84, 212), with border (98, 86,
                        // 234).
                        primaryColor = Color.FromArgb(79, 71, 186);
                        primaryColor = Color.FromArgb(100, 84, 212);
                        headerColor = Color.FromArgb(79, 68, 208);
                        borderColor = Color.FromArgb(98, 86, 234);
                        textColor = Color.White;
                    }

                    // The named style is cleared on each of these sixteen controls before colours
                    // are set on them. The colour, border and font assignments below then target
                    // the same sixteen controls in the same order.
                    this.cbce1fedb762b50d7296109233e6f9ade.Styles.Style = null;
                    this.c0b51c5d4761249fbf7faa39844fb1530.Styles.Style = null;
                    this.c77c54fc84d93abe45d72783b75446a23.Styles.Style = null;
                    this.cdcdbf37888357673bccdef4a191b09c7.Styles.Style = null;
                    this.c52ccc7c5e0c20551cbb2d6e127a4474b.Styles.Style = null;
                    this.c213a07108e8100f1a444eaf0eef908d0.Styles.Style = null;
                    this.c6937483495cde0547abab66ca59c30a4.Styles.Style = null;
                    this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Styles.Style = null;
                    this.c710254d80f9d4d4ed253bccd57145b39.Styles.Style = null;
                    this.cbc852c4d7d950f1364c70af44cc60b35.Styles.Style = null;
                    this.c311d421b9b9dbf0356bd640d7affbdcb.Styles.Style = null;
                    this.c82faacfb8e4a84a1e65d583de6bd3b92.Styles.Style = null;
                    this.c9742623b7e8b45683b6bd5a7f0a76d31.Styles.Style = null;
                    this.c9a7937e8d01e7500d6cea0aaf038f940.Styles.Style = null;
                    this.ca60811d28a03502bfe33003c75e1b203.Styles.Style = null;
                    this.c876d81bc5ac69f1ba46c4f42aa8c11ec.Styles.Style = null;

                    // Every one of the sixteen controls gets the same fill. With the default
                    // palette that is (51, 28, 107), and with the alternative palette it is (100,
                    // 84, 212).
                    this.cbce1fedb762b50d7296109233e6f9ade.BackColor = primaryColor;
                    this.c0b51c5d4761249fbf7faa39844fb1530.BackColor = primaryColor;
                    this.c77c54fc84d93abe45d72783b75446a23.BackColor = primaryColor;
                    this.cdcdbf37888357673bccdef4a191b09c7.BackColor = primaryColor;
                    this.c52ccc7c5e0c20551cbb2d6e127a4474b.BackColor = primaryColor;
                    this.c213a07108e8100f1a444eaf0eef908d0.BackColor = primaryColor;
                    this.c6937483495cde0547abab66ca59c30a4.BackColor = primaryColor;
                    this.c7be2eb486ff0e1a9f68b73fe18dc53fd.BackColor = primaryColor;
                    this.c710254d80f9d4d4ed253bccd57145b39.BackColor = primaryColor;
                    this.cbc852c4d7d950f1364c70af44cc60b35.BackColor = primaryColor;
                    this.c311d421b9b9dbf0356bd640d7affbdcb.BackColor = primaryColor;
                    this.c82faacfb8e4a84a1e65d583de6bd3b92.BackColor = primaryColor;
                    this.c9742623b7e8b45683b6bd5a7f0a76d31.BackColor = primaryColor;
                    this.c9a7937e8d01e7500d6cea0aaf038f940.BackColor = primaryColor;
                    this.ca60811d28a03502bfe33003c75e1b203.BackColor = primaryColor;
                    this.c876d81bc5ac69f1ba46c4f42aa8c11ec.BackColor = primaryColor;

                    // The text colour is white in both branches, so these controls match the four
                    // set earlier.
                    this.cbce1fedb762b50d7296109233e6f9ade.ForeColor = textColor;
                    this.c0b51c5d4761249fbf7faa39844fb1530.ForeColor = textColor;
                    this.c77c54fc84d93abe45d72783b75446a23.ForeColor = textColor;
                    this.cdcdbf37888357673bccdef4a191b09c7.ForeColor = textColor;
                    this.c52ccc7c5e0c20551cbb2d6e127a4474b.ForeColor = textColor;
                    this.c213a07108e8100f1a444eaf0eef908d0.ForeColor = textColor;
                    this.c6937483495cde0547abab66ca59c30a4.ForeColor = textColor;
                    this.c7be2eb486ff0e1a9f68b73fe18dc53fd.ForeColor = textColor;
                    this.c710254d80f9d4d4ed253bccd57145b39.ForeColor = textColor;
                    this.cbc852c4d7d950f1364c70af44cc60b35.ForeColor = textColor;
                    this.c311d421b9b9dbf0356bd640d7affbdcb.ForeColor = textColor;
                    this.c82faacfb8e4a84a1e65d583de6bd3b92.ForeColor = textColor;
                    this.c9742623b7e8b45683b6bd5a7f0a76d31.ForeColor = textColor;
                    this.c9a7937e8d01e7500d6cea0aaf038f940.ForeColor = textColor;
                    this.ca60811d28a03502bfe33003c75e1b203.ForeColor = textColor;
                    this.c876d81bc5ac69f1ba46c4f42aa8c11ec.ForeColor = textColor;

                    // Border colour follows the chosen palette: (87, 57, 152) by default, or (98,
                    // 86, 234) for the alternative code.
                    this.cbce1fedb762b50d7296109233e6f9ade.BorderColor = borderColor;
                    this.c0b51c5d4761249fbf7faa39844fb1530.BorderColor = borderColor;
                    this.c77c54fc84d93abe45d72783b75446a23.BorderColor = borderColor;
                    this.cdcdbf37888357673bccdef4a191b09c7.BorderColor = borderColor;
                    this.c52ccc7c5e0c20551cbb2d6e127a4474b.BorderColor = borderColor;
                    this.c213a07108e8100f1a444eaf0eef908d0.BorderColor = borderColor;
                    this.c6937483495cde0547abab66ca59c30a4.BorderColor = borderColor;
                    this.c7be2eb486ff0e1a9f68b73fe18dc53fd.BorderColor = borderColor;
                    this.c710254d80f9d4d4ed253bccd57145b39.BorderColor = borderColor;
                    this.cbc852c4d7d950f1364c70af44cc60b35.BorderColor = borderColor;
                    this.c311d421b9b9dbf0356bd640d7affbdcb.BorderColor = borderColor;
                    this.c82faacfb8e4a84a1e65d583de6bd3b92.BorderColor = borderColor;
                    this.c9742623b7e8b45683b6bd5a7f0a76d31.BorderColor = borderColor;
                    this.c9a7937e8d01e7500d6cea0aaf038f940.BorderColor = borderColor;
                    this.ca60811d28a03502bfe33003c75e1b203.BorderColor = borderColor;
                    this.c876d81bc5ac69f1ba46c4f42aa8c11ec.BorderColor = borderColor;
                    // Some of the restyled controls get 6-point Montserrat. Each assignment builds
                    // its own Font instance with regular style, point units and character set 0.
                    // The font only renders as Montserrat where that family is installed.
                    this.cbce1fedb762b50d7296109233e6f9ade.Font = new Font("Montserrat", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c0b51c5d4761249fbf7faa39844fb1530.Font = new Font("Montserrat", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c77c54fc84d93abe45d72783b75446a23.Font = new Font("Montserrat", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c9742623b7e8b45683b6bd5a7f0a76d31.Font = new Font("Montserrat", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c9a7937e8d01e7500d6cea0aaf038f940.Font = new Font("Montserrat", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.ca60811d28a03502bfe33003c75e1b203.Font = new Font("Montserrat", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.ca60811d28a03502bfe33003c75e1b203.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c6cdf9cd6d3c196f4e54f2e292302d7ba.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c23da66acbec437e2b9b641ba9eb3c0e5.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.cd2b00c3816dca2fb8c269ba6f7893e08.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c6d496b9c0a5c9e354e35f64f0a5dedce.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c7bc341db2eb3f9441d861b704562cc22.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.cadc995edbe5b57fbb34b40cc6e25af75.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c73645ad6d27f8890e2e687b5a18cd5c5.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c9bd877b81f84710345834414d09b6c09.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c5cb986a8ba116d0f5ec5dbdfd93045fe.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c0ffadf7cb516adc7d1badfa4206146ec.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c0fd129243fcbd24cc1daef300ca56d83.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c4fab0f85161d06eccbab8ace13b7b7de.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.ccad5b6bb7faa6ef40487bba2e7f367fc.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c5ac0ab9460187c8c7e70ef36a7d2765a.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.c264028115bd34f4b3c6d3704e5a0fdbf.Font = new Font("Montserrat", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                
            }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose (disposing true) and
            // only when the container exists. During finalization, when disposing is false, the
            // container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is called on every path, so its own cleanup runs whether or not the
            // container was created.
            base.Dispose(disposing);
        }

        #endregion
    }
}
