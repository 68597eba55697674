// list.Serialize() as ReportProgressDuplexService.ClientPledgeNbfcDrCr calls it: the same binary serialization as
// Serialization.Server.Serialize.
namespace Serialization
{
    public static class SerializationExtensions
    {
        public static byte[] Serialize<T>(this System.Collections.Generic.List<T> toList) { return Server.Serialize(toList); }
    }
}
