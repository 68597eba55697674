using System;
using Model;

namespace AldeRia.Branch
{
    /// <summary>
    /// 基類
    /// </summary>
    public class bllBase
    {
        /// <summary>
        /// 取得下載路徑
        /// </summary>
        /// <returns></returns>
        public static string getDownloadPath()
        {
            // Relies on BaseDirectory ending with a path separator; the folder is not created
            // here, so callers must create it before writing files.
            return $@"{AppDomain.CurrentDomain.BaseDirectory}upload\download";
        }
    }
}
