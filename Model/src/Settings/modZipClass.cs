/*
 * Carries a zip file's path, name, bytes, compressed flag and an untyped payload, with no change
 * notification.
 */
namespace Model.Settings
{
    public class modZipClass
    {
        public string ZipFilePath { get; set; }
        public string ZipFileName { get; set; }
        public byte[] ZipFileBytes { get; set; }
        public bool IsCompressed { get; set; }
        public object Data { get; set; }

    }
}
