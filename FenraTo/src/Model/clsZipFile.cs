/*
 * Serializable zip job record: name, path, mail address, records and failure location as strings,
 * plus the archive bytes in ZipStream, which stay null until set.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class clsZipFile
    {
        public string EmailId { get; set; }
        public string Path { get; set; }
        public string Records { get; set; }
        public string ZipFaildLocation { get; set; }
        public string ZipName { get; set; }
        public byte[] ZipStream { get; set; }
    }
}
