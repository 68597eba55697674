/*
 * Holds one scanned image as a raw byte array, along with its file name and a deletion mark, each
 * stored through the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Helper
{
	public class modScanImages : modBase<modScanImages>
    {
        private string _ScanFileName;
        private byte[] _ScanImages;
        private bool _IsDeleted;

        public string ScanFileName
        {
            get { return _ScanFileName; }
            set { SetValue(ref _ScanFileName, value, "ScanFileName"); }
        }
        public byte[] ScanImages
        {
            get { return _ScanImages; }
            set { SetValue(ref _ScanImages, value, "ScanImages"); }
        }
        /// <summary>
        /// Setting IsDeleted touches no other field here, so ScanImages and ScanFileName keep their
        /// values after the mark is set.
        /// </summary>
        public bool IsDeleted
        {
            get { return _IsDeleted; }
            set { SetValue(ref _IsDeleted, value, "IsDeleted"); }
        }
    }
}
