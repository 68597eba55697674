using System;
using AldeRia.DataSet;
using Model;
using AldeRia.DataSet.dsOrderTableAdapters;
using AldeRia.DataSet.dsShoppingTableAdapters;
using AldeRia.DataSet.dsReportTableAdapters;
using LD.System;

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
