using System;
using System.Linq;
using System.Net;
using System.IO;
using BLL;
using Model;

namespace FenraTo.Web.Helper
{
    public class DownloadEngine
    {
        string _FTP_Server;
        string _FTP_DownloadPath;
        string _uid;
        string _pwd;


        public DownloadEngine()
        {
            _FTP_Server = System.Convert.ToString(bllBase.WebConfigVal((modUser)null, "API_FTP_SERVER"));
            _FTP_DownloadPath = System.Convert.ToString(bllBase.WebConfigVal((modUser)null, "API_FTP_DOWNLOAD_PATH"));
            _uid = System.Convert.ToString(bllBase.WebConfigVal((modUser)null, "API_USERNAME"));
            _pwd = System.Convert.ToString(bllBase.WebConfigVal((modUser)null, "API_PASSWORD"));
        }

        /// <summary>
        /// Download file from FTP server
        /// </summary>
        /// <param name="fileName"></param>
        public void DownloadFromDBServer(string fileName)
        {
            string downloadPath = bllBase.getDownloadPath(fileName, false);
            // The FTP server setting is read but not used here; only the download path is combined
            // with the file name.
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create
                                               (new Uri(_FTP_DownloadPath + fileName));
            ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpRequest.Credentials = new NetworkCredential(_uid, _pwd);

            FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

            Stream responseStream = response.GetResponseStream();

            StreamReader reader = new StreamReader(responseStream);

            using (FileStream fileStream = new FileStream(downloadPath, FileMode.Create, FileAccess.Write))
            {
                responseStream.CopyTo(fileStream);
            }

            // The stream has been written to downloadPath before the response is closed.
            response.Close();
        }

        /// <summary>
        /// To Get Byte Code For ReportDocument
        /// And to Download PDF.
        /// </summary>
        /// <param name="DocUrl">FileName</param>
        /// <param name="Offset">Offset value</param>
        /// <param name="BufferSize">BuffersieOfByte</param>
        /// <returns>Byte[] of Particular FileUrl.</returns>
        public Byte[] DownloadReportPDF(string DocUrl, long Offset, int BufferSize)
        {
            string downloadFolder = bllBase.getDownloadPath("", false);
            // DocUrl is appended without a separator, so the download folder must already end with
            // one.
            string localFileName = string.Format("{0}{1}", downloadFolder, DocUrl);
            // the file has to lie within the download Path
            if (!IsInsideFolder(downloadFolder, localFileName)) return null;
            // check whether the file exists in download Path
            if (!File.Exists(localFileName)) return null;
            // get the file size
            long filesize = new FileInfo(localFileName).Length;
            // An offset equal to the file size passes this check and yields an empty array,
            // marking the end of the file.
            long startIndex = Offset;
            // if the start index is greater than the file size, then return null
            if (startIndex > filesize)
            {
                return null;
            }
            try
            {
                Byte[] buffer;
                int bytesRead;
                using (FileStream fs = new FileStream(localFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    long seek = fs.Seek(Offset, SeekOrigin.Begin);
                    buffer = new byte[BufferSize];
                    // A single Read may return fewer bytes than requested, even before the end of
                    // the file.
                    bytesRead = fs.Read(buffer, 0, BufferSize);
                }
                // The last chunk is trimmed, e.g. a 250-byte file read at offset 200 with size 100
                // returns 50 bytes.
                if (bytesRead != BufferSize)
                {
                    byte[] lastBuffer = new byte[bytesRead];
                    Array.Copy(buffer, lastBuffer, bytesRead);
                    return lastBuffer;
                }
                return buffer;
            }
            catch (Exception ex)
            {
                // Wrapped as a FaultException so the WCF client receives the message instead of a
                // generic fault.
                throw new System.ServiceModel.FaultException(ex.Message);
            }
        }

        /// <summary>
        /// Guards against names such as "..\" escaping the folder by comparing fully resolved
        /// paths, ignoring case.
        /// </summary>
        private static bool IsInsideFolder(string folder, string filePath)
        {
            try
            {
                string root;
                if (string.IsNullOrEmpty(folder))
                {
                    // An empty folder falls back to the working directory, with a trailing
                    // separator added so a sibling with the same prefix does not match.
                    root = Path.GetFullPath(".");
                    if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        root += Path.DirectorySeparatorChar;
                }
                else
                {
                    root = Path.GetFullPath(folder);
                }
                return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This Method helps to get the File Path in which the Pdf to be maintained.
        /// </summary>
        /// <returns>It returns the path of the PDF file</returns>
        public static string getPDFDirectoryPath(string FileName, string path)
        {
            // Creates the folder on first use; the returned path joins folder and name with a
            // backslash.
            if (!Directory.Exists(string.Format("{0}", path)))
            {
                DirectoryInfo LogObjDir = Directory.CreateDirectory(string.Format("{0}", path));
            }
            return string.Format("{0}\\{1}", path, FileName);
        }
    }
}
