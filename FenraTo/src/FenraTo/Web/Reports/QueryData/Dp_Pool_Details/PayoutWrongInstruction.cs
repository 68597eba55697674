/*
 * Builds a report of client code, name, ISIN, quantity and remark rows read from a compressed file
 * named by the hidden FilePath parameter. The constructor turns off the parameter prompt and hooks
 * DataSourceDemanded, which sets the logo when one is configured, resolves the file inside the
 * download folder, decompresses it, and binds the second container's rows sorted by client name.
 */
using DevExpress.XtraReports.UI;
using Model;
using SolvoRa.Report;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BLL;
using ExtensionMethods;

namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    public partial class PayoutWrongInstruction : ReportBase
    {
        public string Exchnage { get; set; }
        public PayoutWrongInstruction()
        {
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            // With no prompt, FilePath must be set in code before the data source is demanded.
            this.RequestParameters = false;
            this.DataSourceDemanded += PayoutWrongInstruction_DataSourceDemanded;
        }

        private void PayoutWrongInstruction_DataSourceDemanded(object sender, EventArgs e)
        {
            //根据配置显示公司Logo
            var tmp = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(tmp))
                this.picLogo.ImageUrl = tmp;

            var filepath = Convert.ToString(this.paramFilePath.Value);
            var resByte = Compressor.ConvertFileToByteArr(GetPathInsideFolder(bllBase.getDownloadPath("", false), filepath));
            List<ListContainer> listContainers = Compressor.DecompExecute<List<ListContainer>>(resByte);
            // Index 1 of the containers holds the rows, so a list with fewer than two entries
            // throws.
            var source = Compressor.DecompExecute<List<GetInterSettlementTransfer>>(listContainers[1].ListItem);
            this.DataSource = source.OrderBy(m => m.ClientName);
        }

        private static string GetPathInsideFolder(string baseFolder, string relativePath)
        {
            var root = Path.GetFullPath(String.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator stops a sibling such as C:\dl2 from passing the prefix check
            // for C:\dl.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(baseFolder + relativePath);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File path is outside the download folder.", nameof(relativePath));
            return full;
        }
    }
}
