// Stand-in for Chilkat.Zip (the Chilkat component is not served): the members the program calls,
// handing on to System.IO.Compression.ZipFile.
// UnlockComponent: Chilkat's unlock is the licence of the Chilkat component itself, not of the
// program; this stand-in is no Chilkat code and needs no unlock, so it returns true.
using System;
using System.IO;
using System.IO.Compression;

namespace Chilkat
{
    public class Zip
    {
        ZipArchive moArchive;

        public string LastErrorText { get; private set; } = "";

        public bool UnlockComponent(string unlockCode) => true;

        public bool OpenZip(string zipPath)
        {
            try
            {
                moArchive = ZipFile.OpenRead(zipPath);
                return true;
            }
            catch (Exception ex)
            {
                LastErrorText = ex.Message;
                return false;
            }
        }

        /// <summary>Extracts every entry under dirPath (overwriting); returns the count, or -1 on failure.</summary>
        public int Unzip(string dirPath)
        {
            try
            {
                int lnCount = 0;
                foreach (ZipArchiveEntry loEntry in moArchive.Entries)
                {
                    string lcTarget = Path.Combine(dirPath, loEntry.FullName);
                    if (loEntry.Name.Length == 0)
                    {
                        Directory.CreateDirectory(lcTarget);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(lcTarget));
                    loEntry.ExtractToFile(lcTarget, true);
                    lnCount++;
                }
                return lnCount;
            }
            catch (Exception ex)
            {
                LastErrorText = ex.Message;
                return -1;
            }
        }

        public void CloseZip()
        {
            moArchive?.Dispose();
            moArchive = null;
        }
    }
}
