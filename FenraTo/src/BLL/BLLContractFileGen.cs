using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>Contract file generation: CreateZip (MyService.MarginDeclEntirePDF / CreateZip) puts the given files into one zip
    /// in the download folder (named tcZipName, else a new name) and returns its path.</summary>
    public partial class BLLContractFileGen : bllBase
    {
        public BLLContractFileGen(modUser toUser) : base(toUser) { }

        public string CreateZip(List<string> taFiles, string tcZipName)
        {
            return Compressor.createZip(string.IsNullOrEmpty(tcZipName) ? getFileName() : tcZipName, taFiles.ToArray()).Path;
        }
    }
}
