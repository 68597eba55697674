using System.Collections.Generic;
using System.IO;
using DevExpress.Pdf;

namespace BLL
{
    public partial class bllTransactionBook
    {
        /// <summary>Appends the PDFs of taFiles (missing ones skipped) into tcTarget (under the download folder when not rooted).</summary>
        public void MergePDF(List<string> taFiles, string tcTarget)
        {
            string lcTarget = Path.IsPathRooted(tcTarget) ? tcTarget : getDownloadPath("") + tcTarget;
            FolderCreater(Path.GetDirectoryName(lcTarget));
            using (PdfDocumentProcessor loPdf = new PdfDocumentProcessor())
            {
                loPdf.CreateEmptyDocument(lcTarget);
                foreach (string lcFile in taFiles) if (File.Exists(lcFile)) loPdf.AppendDocument(lcFile);
            }
        }
    }
}
