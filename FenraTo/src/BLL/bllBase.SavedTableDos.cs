using System.Data;
using System.IO;
using Model;

namespace BLL
{
    public partial class bllBase
    {
        /// <summary>The rows compressed and saved in the download folder (ZipName names the file the DOS print-out reads back).</summary>
        protected static clsZipFile SavedTable(DataTable toTable, string tcName)
        {
            toTable.TableName = tcName;
            return SaveList(toTable, toTable.Rows.Count);
        }

        /// <summary>DOS print-out (tcfilename) of the rows saved in tcSavedFile by SavedTable.</summary>
        protected clsZipFile DosOfSaved(string tcSavedFile, string tcfilename)
        {
            return WriteDatFile(Compressor.DecompExecute<DataTable>(File.ReadAllBytes(getDownloadPath("", false) + Path.GetFileName(tcSavedFile))), DosFileName(tcfilename));
        }
    }
}
