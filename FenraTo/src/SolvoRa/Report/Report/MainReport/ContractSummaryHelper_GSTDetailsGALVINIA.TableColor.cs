/*
 * Restyles a fixed set of report cells and rich-text controls with one of two colour palettes and
 * resets fonts on a wider set of cells, but only when the report's `report` field equals "Normal";
 * for any other value every control keeps its designed look. SetTableColor works on controls
 * declared elsewhere in this partial class, so it has to be called after they are created. The
 * Dispose override releases the `components` container before letting the base report clean up.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using BLL;
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetailsGALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The gate reads the class field `report`, while the reportType argument only decides
        /// which palette is used. With `report` set to "Normal" and reportType "Invoice", the
        /// default palette applies: background 51,28,107, borders 87,57,152 and white text.
        /// </summary>
        private void SetTableColor(string reportType) {
            if (report == "Normal") {
                System.Drawing.Color backColor = Color.FromArgb(51, 28, 107);
                System.Drawing.Color secondaryColor = Color.FromArgb(75, 45, 143);
                System.Drawing.Color thirdColor = Color.FromArgb(87, 57, 152);
                System.Drawing.Color foregroundColor = Color.White;

                // The comparison is made on the upper-cased argument, so "credit_note" and
                // "Credit_Note" also match. A null reportType throws NullReferenceException here,
                // but only once the "Normal" gate has been passed.
                if (reportType.ToUpper() == "CREDIT_NOTE") {
                    // backColor is assigned twice in this branch; the second value, 100,84,212, is
                    // the one the cells and rich-text controls receive.
                    backColor = Color.FromArgb(79, 71, 186);
                    backColor = Color.FromArgb(100, 84, 212);
                    secondaryColor = Color.FromArgb(79, 68, 208);
                    thirdColor = Color.FromArgb(98, 86, 234);
                    foregroundColor = Color.White;
                }

                // Detaching the shared style from these sixteen cells keeps its settings from
                // applying to them, so the colours set directly below are the ones shown. The
                // rich-text controls are not detached this way.
                xrTableCell71.Styles.Style= null;
                xrTableCell21.Styles.Style= null;
                xrTableCell4.Styles.Style= null;
                xrTableCell23.Styles.Style= null;
                xrTableCell33.Styles.Style= null;
                xrTableCell18.Styles.Style= null;
                xrTableCell7.Styles.Style= null;
                xrTableCell13.Styles.Style= null;
                xrTableCell14.Styles.Style= null;
                xrTableCell9.Styles.Style= null;
                xrTableCell2.Styles.Style= null;
                xrTableCell10.Styles.Style= null;
                xrTableCell19.Styles.Style= null;
                xrTableCell60.Styles.Style= null;
                xrTableCell29.Styles.Style= null;
                xrTableCell30.Styles.Style= null;
                // Each cell below gets the chosen background. The five xrRichText controls mixed
                // into this list receive only a background in this method, with no foreground or
                // border change.
                xrTableCell71.BackColor = backColor; 
                xrTableCell21.BackColor = backColor; 
                xrTableCell4.BackColor = backColor; 
                xrTableCell23.BackColor = backColor; 
                xrTableCell33.BackColor = backColor; 
                xrRichText27.BackColor = backColor; 
                xrTableCell18.BackColor = backColor; 
                xrTableCell7.BackColor = backColor; 
                xrRichText7.BackColor = backColor; 
                xrTableCell13.BackColor = backColor; 
                xrTableCell14.BackColor = backColor; 
                xrTableCell19.BackColor = backColor; 
                xrRichText26.BackColor = backColor; 
                xrTableCell10.BackColor = backColor; 
                xrTableCell2.BackColor = backColor; 
                xrRichText6.BackColor = backColor; 
                xrTableCell9.BackColor = backColor; 
                xrTableCell60.BackColor = backColor; 
                xrTableCell29.BackColor = backColor; 
                xrRichText8.BackColor = backColor; 
                xrTableCell30.BackColor = backColor; 
                // The foreground is white in both palettes, so the credit-note choice changes only
                // the background and border shades of these sixteen cells.
                xrTableCell71.ForeColor = foregroundColor; 
                xrTableCell21.ForeColor = foregroundColor; 
                xrTableCell4.ForeColor = foregroundColor; 
                xrTableCell23.ForeColor = foregroundColor; 
                xrTableCell33.ForeColor = foregroundColor; 
                xrTableCell18.ForeColor = foregroundColor; 
                xrTableCell7.ForeColor = foregroundColor; 
                xrTableCell13.ForeColor = foregroundColor; 
                xrTableCell14.ForeColor = foregroundColor; 
                xrTableCell9.ForeColor = foregroundColor; 
                xrTableCell2.ForeColor = foregroundColor; 
                xrTableCell10.ForeColor = foregroundColor; 
                xrTableCell19.ForeColor = foregroundColor; 
                xrTableCell60.ForeColor = foregroundColor; 
                xrTableCell29.ForeColor = foregroundColor; 
                xrTableCell30.ForeColor = foregroundColor; 

                // Borders use thirdColor: 87,57,152 by default, or 98,86,234 for a credit note.
                xrTableCell71.BorderColor= thirdColor; 
                xrTableCell21.BorderColor= thirdColor; 
                xrTableCell4.BorderColor= thirdColor; 
                xrTableCell23.BorderColor= thirdColor; 
                xrTableCell33.BorderColor= thirdColor; 
                xrTableCell18.BorderColor= thirdColor; 
                xrTableCell7.BorderColor= thirdColor; 
                xrTableCell13.BorderColor= thirdColor; 
                xrTableCell14.BorderColor= thirdColor; 
                xrTableCell9.BorderColor= thirdColor; 
                xrTableCell2.BorderColor= thirdColor; 
                xrTableCell10.BorderColor= thirdColor; 
                xrTableCell19.BorderColor= thirdColor; 
                xrTableCell60.BorderColor= thirdColor; 
                xrTableCell29.BorderColor= thirdColor; 
                xrTableCell30.BorderColor= thirdColor; 

                // Each assignment builds a new Font object, 6 point regular, for the first group
                // of cells. xrTableCell29 is given a 6 point font and then a 7 point one on the
                // next line, so it ends up at 7 point.
                xrTableCell71.Font= new System.Drawing.Font("Microsoft Sans Serif", 6.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell21.Font= new System.Drawing.Font("Microsoft Sans Serif", 6.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell4.Font= new System.Drawing.Font("Microsoft Sans Serif", 6.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell19.Font= new System.Drawing.Font("Microsoft Sans Serif", 6.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell60.Font= new System.Drawing.Font("Microsoft Sans Serif", 6.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell29.Font= new System.Drawing.Font("Microsoft Sans Serif", 6.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell29.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                // The cells from here to the end are set to 7 point. Most of them are not among
                // the cells coloured above, so for them this method changes only the typeface and
                // size, and does so regardless of reportType.
                xrTableCell78.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell26.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell32.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell57.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell52.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell37.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell72.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell62.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell3.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell20.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell16.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell11.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell12.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell8.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                xrTableCell31.Font= new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            }
        }

        /// <summary>
        /// When called with disposing true, the designer `components` container is released first
        /// if it exists, then the base report disposes its own resources. When called with false,
        /// only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
