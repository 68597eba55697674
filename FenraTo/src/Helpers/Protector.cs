// Decodes the Credential the scheduler passes in the query string of AutoScheduler.aspx:
// Base64 of "user|password|datastring|branch|firm|year".
using System;
using System.Text;

namespace SolvoRa.Report
{
    public static class Protector
    {
        public static string DeCodeData(string tcData)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(tcData));
        }
    }
}
