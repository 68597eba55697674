using System;

namespace Model
{
    // A simple response of the duplex service (ReportProgressDuplexService.GetResponse creates one).
    [Serializable]
    public class DuplexStatusByte
    {
    }
}
