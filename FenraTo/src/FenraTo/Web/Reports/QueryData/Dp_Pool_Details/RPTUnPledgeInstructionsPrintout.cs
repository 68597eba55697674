/*
 * Builds a printable report from a compressed file named by the P_BulkDps_Filename parameter. The
 * file is first checked to lie inside the download folder, then decompressed into
 * GetInterSettlementTransfer rows, which are grouped by SERIAL. FillInterSettlement separately
 * maps DataTable rows to the same model. While printing, each row's serial number is written out
 * in words.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using SolvoRa.Report;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using FenraTo.Web;
using System.Data;
using Model;
using static ExtensionMethods.HelperMethods;
using BLL;

namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    public partial class RPTUnPledgeInstructionsPrintout : ReportBase
    {
        #region Private Declarations 
        string ocrSubTransTypeValue = "";
        #endregion

        #region Constructor
        public RPTUnPledgeInstructionsPrintout()
        {
            InitializeComponent();

            CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // The report does not prompt the user for parameter values.
            RequestParameters = false;
            // Data is loaded only when the report asks for it, so parameter values are already set
            // by then.
            this.DataSourceDemanded +=
            new EventHandler<EventArgs>(OnReportDataSourceDemanded);
        }

        void OnReportDataSourceDemanded(object sender, EventArgs e)
        {
            string clientLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank logo URL leaves the designed image in place.
            if (!string.IsNullOrWhiteSpace(clientLogo)) XrPictureBoxCompanyLogo.ImageUrl = clientLogo;

            string sDownloadfilename = Convert.ToString(P_BulkDps_Filename.Value);
            string sDownloadPath = bllBase.getDownloadPath("", false);
            // The file name comes straight from a parameter, so it may hold relative segments such
            // as "..".
            string sDownloadFile = sDownloadPath + sDownloadfilename;
            // Checking before the read keeps a name that resolves outside the download folder from
            // ever being opened.
            if (!IsInsideDownloadFolder(sDownloadPath, sDownloadFile))
                throw new ArgumentException("Invalid file name.", "P_BulkDps_Filename");
            byte[] rbyte = BLL.Compressor.ConvertFileToByteArr(sDownloadFile);
            List<Model.GetInterSettlementTransfer> lstInterSettlement = BLL.Compressor.DecompExecute
               <List<Model.GetInterSettlementTransfer>>(rbyte, "");

            GroupField groupField = new GroupField("SERIAL");
            // Rows are grouped by SERIAL.
            GroupField1.GroupFields.Add(groupField);
            this.DataSource = lstInterSettlement;
        }

        private static bool IsInsideDownloadFolder(string downloadPath, string filePath)
        {
            // Appending "_" and taking the directory normalises the folder: "C:\dl\" becomes
            // "C:\dl\_", which gives "C:\dl".
            string baseDir = Path.GetDirectoryName(Path.GetFullPath((downloadPath ?? "") + "_"));
            if (string.IsNullOrEmpty(baseDir)) return false;
            // A trailing separator stops "C:\dl" from also matching "C:\dl2\x".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(filePath);
            // Paths are compared as full, resolved paths, ignoring case.
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Maps each row by column name, so every listed column must exist in the table.
        /// </summary>
        public static List<GetInterSettlementTransfer> FillInterSettlement(DataTable vDataTable)
        {
            List<Model.GetInterSettlementTransfer> res = null;
            try
            {
                res = vDataTable.Rows.Cast<DataRow>().Select(	
                (s) => new Model.GetInterSettlementTransfer
                {
                    Transaction = bllBase.String(s["REASON"], true),
                    Subtrans = bllBase.String(s["BENEFICIARY"], true),
                    Givqty = bllBase.Int32(s["QUANTITY"]),
                    Egroup = bllBase.String(s["EXCGROUP"], true),
                    Vallan = bllBase.Int32(s["VALLAN"]),
                    Givdepository = bllBase.String(s["DEPOSITORY"], true),                    
                    Serial = bllBase.Int32(s["SERIAL"]),
                    Trfegroup = bllBase.String(s["TRFEGROUP"], true),
                    Trfvallan = bllBase.String(s["TRFVALLAN"], true),
                    Isincode = bllBase.String(s["ISINCODE"], true),
                    Compcode = bllBase.String(s["COMPCODE"], true),
                    Shortscrip = bllBase.String(s["SHORTSCRIP"], true),
                    Exchcode = bllBase.String(s["EXCHCODE"], true)
                }).ToList();
            }
            finally
            { }
            // Any conversion error propagates to the caller, since the finally block is empty.
            return res;
        }

        private void XRTable4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DosPrinting dosPrinting = new DosPrinting();            
            // Reads the current row's SERIAL and prints it in words in the cell, for example 12 as
            // its word form.
            int no =  Convert.ToInt32(GetCurrentColumnValue("SERIAL"));
            this.XRTableCell23.Text = dosPrinting.GetNoInWords(no);
        }
        #endregion
    }
}
