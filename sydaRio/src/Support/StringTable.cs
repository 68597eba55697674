/*
 * Returns strings by offset from a byte table that the static constructor fills once. GetMessage
 * reads a variable-width length prefix at the offset and decodes that many following bytes as
 * UTF-16. With the empty table, any offset returns an empty string.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;

namespace Support
{
    internal class StringTable
    {
        internal static readonly byte[] stringData;

        static StringTable()
        {
            if (stringData == null)
            {
                string stringInfo = "bGROU0RMRExMJA==";
                byte[] fromBase64StringInfo = Convert.FromBase64String(stringInfo);
                stringInfo = Encoding.UTF8.GetString(fromBase64StringInfo, 0, fromBase64StringInfo.Length);
                Stream openReadInfo = Assembly.GetExecutingAssembly().GetManifestResourceStream(stringInfo);
                // The string resource is not in the repository and is not decoded: every accessor returns "".
                stringData = new byte[0];
            }
        }

        public StringTable()
        {
        }

        internal static string ReadString(int offsetInfo)
        {
            return GetMessage(offsetInfo);
        }

        internal static string GetMessage(int offsetInfo)
        {
            int loadedInfo = 0;

            // Any offset at or past the end of the table yields an empty string.
            if (offsetInfo >= stringData.Length)
                return string.Empty;

            // A clear top bit means a one-byte length; bits 10 mean two bytes with 14 bits of
            // length, e.g. 0x81 0x02 gives 258; bits 11 mean four bytes with 30 bits.
            if ((stringData[offsetInfo] & 0x80) == 0)
            {
                loadedInfo = stringData[offsetInfo];
                offsetInfo += 1;
            }
            else if ((stringData[offsetInfo] & 0x40) == 0)
            {
                loadedInfo = ((stringData[offsetInfo] & ~0x80) << 8);
                loadedInfo |= stringData[offsetInfo + 1];
                offsetInfo += 2;
            }
            else
            {
                loadedInfo = ((stringData[offsetInfo] & ~0xC0) << 24);
                loadedInfo |= stringData[offsetInfo + 1] << 16;
                loadedInfo |= stringData[offsetInfo + 2] << 8;
                loadedInfo |= stringData[offsetInfo + 3];
                offsetInfo += 4;
            }
            if (loadedInfo < 1)
                return string.Empty;
            // The length counts bytes, and Encoding.Unicode uses two bytes per character, so 258
            // bytes give 129 characters.
            string resultInfo = Encoding.Unicode.GetString(stringData, offsetInfo, loadedInfo);

            // Interning makes repeated lookups of the same text share one instance.
            return string.Intern(resultInfo);
        }
    }
}
