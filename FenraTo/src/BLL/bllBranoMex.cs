using System.Data;
using System.IO;
using Model;

namespace BLL
{
    /// <summary>The session's Velmera calls as the branomex screens make them (closing rates, logo, download folder, zip).</summary>
    public class bllBranoMex : bllLDClassLibrary
    {
        public bllBranoMex(modUser toUser) : base(toUser) { }

        /// <summary>Closing market rates (or derivative closing rates) of Velmera.</summary>
        public DataTable Closingmarketrate(int tndatasessionid, bool tlDerivatives, int tnAngleselection)
        {
            Velmera.ldclasslibrary loVelmera = getVelmera();
            DataTable loTable = loVelmera.Closingmarketrate(tndatasessionid, tlDerivatives, tnAngleselection);
            gcErrormessage = loVelmera.gcErrormessage;
            if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
            return loTable;
        }

        /// <summary>The file (in the download folder unless rooted) as a clsZipFile with its bytes.</summary>
        public clsZipFile FiletoClszip(string tcFile)
        {
            string lcPath = Path.IsPathRooted(tcFile) ? tcFile : getDownloadPath("", false) + tcFile;
            return new clsZipFile { ZipName = Path.GetFileName(lcPath), Path = lcPath, ZipStream = Compressor.ConvertFileToByteArr(lcPath) };
        }
    }
}
