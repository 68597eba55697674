/*
 * Builds zip archives of files on disk, and turns objects into byte payloads and back. Execute
 * serializes an object, gzips it unless told not to, and can also save the bytes. DecompExecute
 * reverses this through getUncompressByteArray, which only un-gzips bytes that carry the gzip
 * header. SplitIntoChunks cuts a list into pieces, and DeSerializeLarge joins decompressed list
 * chunks back in the order given. The download folder and file names come from bllBase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Model;

namespace BLL
{
    /// <summary>
    /// Zip files for download, and the compressed (gzip over binary serialization) payloads the
    /// services hand to the client and the reports read back.
    /// </summary>
    public static class Compressor
    {
        /// <summary>Zips the files into tcZipName (".zip" added; in the download folder unless rooted).</summary>
        public static clsZipFile createZip(string tcZipName, params string[] taFiles)
        {
            // The suffix check ignores case, so "Report.ZIP" is kept as it is and "Report" becomes
            // "Report.zip".
            string lcZip = tcZipName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) ? tcZipName : tcZipName + ".zip";
            string lcPath = Path.IsPathRooted(lcZip) ? lcZip : bllBase.getDownloadPath("", false) + lcZip;
            bllBase.FolderCreater(Path.GetDirectoryName(lcPath));
            // ZipArchiveMode.Create cannot open a file that already exists, so an older zip of the
            // same name is removed first.
            if (File.Exists(lcPath)) File.Delete(lcPath);
            int lnRecords = 0;
            using (ZipArchive loZip = ZipFile.Open(lcPath, ZipArchiveMode.Create))
            {
                foreach (string lcFile in taFiles)
                {
                    // Blank or missing paths are skipped without error, so Records counts only the
                    // files actually added.
                    if (string.IsNullOrEmpty(lcFile) || !File.Exists(lcFile)) continue;
                    // The entry keeps only the file name and drops the folder.
                    loZip.CreateEntryFromFile(lcFile, Path.GetFileName(lcFile));
                    lnRecords++;
                }
            }
            return new clsZipFile { ZipName = Path.GetFileName(lcPath), Path = lcPath, Records = lnRecords.ToString() };
        }

        public static string createZip(string tcZipName, bool tlOnlyName, string[] taFiles)
        {
            clsZipFile loZip = createZip(tcZipName, taFiles);
            // Returns either the bare zip name or the full path of the same archive.
            return tlOnlyName ? loZip.ZipName : loZip.Path;
        }

        public static byte[] ConvertFileToByteArr(string tcFile)
        {
            // A missing file gives null, not an exception.
            return File.Exists(tcFile) ? File.ReadAllBytes(tcFile) : null;
        }

        /// <summary>Serializes and gzips toData; tlSave also writes the bytes to tcPath (or a new file in the download folder).</summary>
        public static clsZipFile Execute<T>(T toData, bool tlCompress = true, bool tlSave = false, string tcPath = "")
        {
            byte[] laBytes = Serialization.Server.Serialize(toData);
            if (tlCompress) laBytes = Compress(laBytes);
            clsZipFile loZip = new clsZipFile { ZipStream = laBytes };
            if (tlSave)
            {
                // With no path given, the bytes go to a new name in the download folder, and no
                // extension is added.
                loZip.Path = string.IsNullOrEmpty(tcPath) ? bllBase.getDownloadPath("", false) + bllBase.getFileName() : tcPath;
                // When tlCompress is true, the saved file holds the gzipped bytes, not the raw
                // serialization.
                bllBase.WriteAllBytesInNewFile(loZip.Path, laBytes);
                loZip.ZipName = Path.GetFileName(loZip.Path);
            }
            return loZip;
        }

        public static clsZipFile ZipResult<T>(T toData, bool tlCompress, bool tlSave, string tcPath)
        {
            return Execute(toData, tlCompress, tlSave, tcPath);
        }

        public static T DecompExecute<T>(byte[] taData, string tcKey = "")
        {
            // Null or empty input returns default(T), for example null for a list.
            if (taData == null || taData.Length == 0) return default(T);
            // Bytes without the gzip header pass through unchanged, so payloads built with
            // tlCompress false deserialize as well.
            return (T)Serialization.Server.Deserialize(getUncompressByteArray(taData, tcKey));
        }

        /// <summary>Un-gzips the bytes (bytes that are not gzip pass through as they are).</summary>
        public static byte[] getUncompressByteArray(byte[] taData, string tcKey = "")
        {
            // The first two bytes 0x1f 0x8b mark a gzip stream. Anything shorter than two bytes,
            // or with another header, is returned as it is.
            if (taData == null || taData.Length < 2 || taData[0] != 0x1f || taData[1] != 0x8b) return taData;
            using (MemoryStream loOut = new MemoryStream())
            {
                using (GZipStream loZip = new GZipStream(new MemoryStream(taData), CompressionMode.Decompress))
                    loZip.CopyTo(loOut);
                return loOut.ToArray();
            }
        }

        public static List<List<T>> SplitIntoChunks<T>(List<T> toList, int tnSize)
        {
            List<List<T>> loChunks = new List<List<T>>();
            // Math.Min trims the last piece: 5 items with size 2 give chunks of 2, 2 and 1.
            for (int i = 0; i < toList.Count; i += tnSize)
                loChunks.Add(toList.GetRange(i, Math.Min(tnSize, toList.Count - i)));
            return loChunks;
        }

        /// <summary>Joins the lists held, one compressed chunk each, in the zip entries.</summary>
        public static List<T> DeSerializeLarge<T>(List<clsZipFile> toChunks, string tcKey = "")
        {
            List<T> loList = new List<T>();
            // A null chunk list yields an empty list, not null.
            if (toChunks == null) return loList;
            foreach (clsZipFile loChunk in toChunks)
            {
                List<T> loPart = DecompExecute<List<T>>(loChunk.ZipStream, tcKey);
                // Chunks that decode to null are skipped; the others are appended in the order
                // they come.
                if (loPart != null) loList.AddRange(loPart);
            }
            return loList;
        }

        private static byte[] Compress(byte[] taData)
        {
            using (MemoryStream loOut = new MemoryStream())
            {
                // leaveOpen keeps loOut usable after the gzip stream is disposed. Disposing first
                // writes the gzip trailer, so ToArray returns a complete stream.
                using (GZipStream loZip = new GZipStream(loOut, CompressionMode.Compress, true))
                    loZip.Write(taData, 0, taData.Length);
                return loOut.ToArray();
            }
        }
    }
}
