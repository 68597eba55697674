// The old print framework MyService.getLedgerPdf (MyService.svc.cs) prints the ledger over. The classes are not in the
// repository; written in the plainest form from the calls: the print structure read from the caller's XML (the plain and the
// augmented reading of the same XML), the add-on that carries the print inputs (data set, user, logo, images), the faces
// criteria, and the ledger print (setReportPRL) that writes the ledger of the data set as a PDF in the download folder.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using Model;

namespace SolvoRa.Report.ReportService
{
    [Serializable]
    public class OldCommConfigPrintStructure
    {
        /// <summary>Heading of the print.</summary>
        public string ReportTitle { get; set; }
    }

    /// <summary>The same print structure XML as OldCommConfigPrintStructure, read for the add-on.</summary>
    [Serializable, XmlRoot("OldCommConfigPrintStructure")]
    public class OldCommConfigPrintStructureAugmented : OldCommConfigPrintStructure
    {
        public OldCommConfigPrintStructureAugmented getPropertyProcess() { return this; }
    }

    public class myJin
    {
        public OldCommConfigPrintStructureAugmented objCommConfigPrintStructureAugmented;
        public string ReportTitle;

        /// <summary>Takes the properties of the structure given.</summary>
        public void setPropertyProcess()
        {
            ReportTitle = objCommConfigPrintStructureAugmented == null ? null : objCommConfigPrintStructureAugmented.ReportTitle;
        }
    }

    public class oldCommConfigPrintAddOn
    {
        public OldCommConfigPrintStructureAugmented objStructure;
        public string faceLogo, faceContent, argString;
        public byte[] imgLog;
        public byte[] dsIMG;
        public modUser objUser;
        public DataSet ds;
        public bool fl_HO, fl_TranReport;
        public int im_PageCount, im_CurrentPage, im_Algorithm;

        public oldCommConfigPrintAddOn(OldCommConfigPrintStructureAugmented toStructure) { objStructure = toStructure; }

        public oldCommConfigPrintAddOn getPrintAddOn() { return this; }

        /// <summary>The print algorithm (layout) number.</summary>
        public void getAlgorithm(int tnAlgorithm) { im_Algorithm = tnAlgorithm; }
    }
}

namespace LDBPO.Communication.Config.OldPrint
{
    public class oldFacescri
    {
        public bool f_showlogo, f_showfoot;
        public SolvoRa.Report.ReportService.oldCommConfigPrintAddOn objCommConfigPrintAdd;
        public bool ShowTitleCheckBox, ShowInwardBookCheckBox, ShowOutwardBookCheckBox, ShowHighCourtBookCheckBox, ShowLargeBookCheckBox, ShowAwakeServeBookCheckBox,
            ShowBillCNDNCheckBox, ShowSharePositionBookCheckBox, ShowTrialBalanceBookCheckBox, ShowTaxStatementBookCheckBox, ShowPLBookCheckBox, ShowTDSBookCheckBox;

        /// <summary>The logo and footer choices go to the add-on (its logo is left out when f_showlogo is false).</summary>
        public void setFacesCriteria()
        {
            if (objCommConfigPrintAdd != null && !f_showlogo) objCommConfigPrintAdd.imgLog = null;
        }
    }
}

namespace LDBPO.Communication.Config.OldPrint.Reports_NEW
{
    public class ReportLedger
    {
        /// <summary>Prints the ledger: the structure's heading and the firm's name, then one line per row of each table of the data set;
        /// written as Ledger_&lt;name&gt;.pdf in the download folder; returns the file's path.</summary>
        public string setReportPRL(DataSet toData, SolvoRa.Report.ReportService.OldCommConfigPrintStructure toStructure, SolvoRa.Report.ReportService.oldCommConfigPrintAddOn toAddOn)
        {
            XtraReport loReport = new XtraReport();
            XRLabel lblHeader = new XRLabel { Name = "lblHeader", WidthF = 650F, Text = ((toStructure == null ? "" : toStructure.ReportTitle) + "  " + (toAddOn == null || toAddOn.objUser == null ? "" : toAddOn.objUser.CompanyName)).Trim() };
            XRLabel lblRow = new XRLabel { Name = "lblRow", WidthF = 650F };
            ReportHeaderBand loHeader = new ReportHeaderBand();
            DetailBand loDetail = new DetailBand();
            loHeader.Controls.Add(lblHeader);
            loDetail.Controls.Add(lblRow);
            loReport.Bands.AddRange(new Band[] { loHeader, loDetail });
            lblRow.BeforePrint += (object sender, CancelEventArgs e) =>
            {
                DataRow ldrRow = loReport.GetCurrentRow() as DataRow ?? (loReport.GetCurrentRow() as DataRowView)?.Row;
                lblRow.Text = ldrRow == null ? "" : string.Join("  ", ldrRow.ItemArray.Select(x => Convert.ToString(x).Trim()));
            };
            loReport.DataSource = toData.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()).ToList();
            string lcPath = BLL.bllBase.getDownloadPath() + "Ledger_" + BLL.bllBase.getFileName() + ".pdf";
            loReport.ExportToPdf(lcPath);
            return lcPath;
        }
    }
}
