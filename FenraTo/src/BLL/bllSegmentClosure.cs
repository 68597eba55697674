using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Segment closure letters: the closing-letter templates of the firm (ldletter group CLOSURE, by serial).</summary>
    public partial class bllSegmentClosure : bllBase
    {
        public bllSegmentClosure(modUser toUser) : base(toUser) { }

        public List<byte[]> getLettersForClosing()
        {
            List<byte[]> loList = new List<byte[]>();
            foreach (DataRow loRow in getDataTable("SELECT bletter FROM ldletter WHERE cfirmnumber = :firm AND cgroupname = 'CLOSURE' ORDER BY nserial", ":firm", moUser.FirmNumber).Rows)
                loList.Add(Byte(loRow[0]));
            return loList;
        }
    }
}
