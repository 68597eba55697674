using System.Collections.Generic;

namespace SolvoRa.Report.Report.MainReport
{
    // Members of CommonContractCommodity its pieces call and no piece holds.
    public partial class CommonContractCommodity
    {
        // Value of the FilterEntity setting that lets a normal run overwrite its PDFs (WebConfigParameter).
        static class Utilitys
        {
            internal const string Set = "Set";
        }

        /// <summary>Appends a line to the report's log in the download folder.</summary>
        private void WriteLog(string tcType, string tcMessage)
        {
            BLL.bllBase.WriteLog(tcType, tcMessage, "CommonContractCommodity", true, true);
        }

        /// <summary>A new batch starts with no PDFs collected for the archive.</summary>
        private void BindContractInfoAndAttach()
        {
            generatedFileList = new List<string>();
            zipFileList = new List<string>();
        }

        /// <summary>The exchange's seal (SignLogo) goes on the contract's pages as the watermark.</summary>
        private void addExchangeImageWaterMarker()
        {
            if (SignLogo != null)
                Watermark.Image = byteArrayToImage(SignLogo);
        }
    }
}
