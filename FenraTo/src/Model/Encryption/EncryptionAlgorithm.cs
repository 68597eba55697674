// The login-token cipher of the report services (ResponseHandler, the duplex service's ExportReportSummaryPrivate). Its key
// is not part of this source: without it no token can be read, so Decrypt refuses every token (returns "").
namespace Model.Encryption
{
    public static class EncryptionAlgorithm
    {
        public static string Decrypt<T>(string tcCipher) where T : System.Security.Cryptography.SymmetricAlgorithm, new() { return string.Empty; }
    }
}
