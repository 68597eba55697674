using System;
using System.Collections;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

namespace FenraTo.Web.Error
{
    /// <summary>
    /// This Class represents the Exception for LD
    /// Class handles the logging of any Error which accur during the executing.
    /// Info need for analyzing will log into a text file. 
    /// </summary>
    public class LDException
    {
        /// <summary>
        /// The writer is shared across all calls, so concurrent calls to WriteErrorLog can
        /// overwrite each other's writer.
        /// </summary>
        static StreamWriter  sw;
        public LDException()
        {
        }

        /// <summary>
        /// This method helps us to write the Error log.
        /// Contains details like souece,method in which the error occcured time.
        /// in which the error occured and message of the error.
        /// </summary>
        /// <param name="objException">An Exception which holds details of error that occured.</param>
        public static bool WriteErrorLog(Exception objException)
        {
            string filePath;
            bool Isvalid = false;
            string strLog = string.Empty;
            try
            {
                // CreateDir ensures the folder and today's file exist before the writer opens it
                // for appending.
                filePath = CreateDir();
                sw = new StreamWriter(filePath, true);
                
                // Source, TargetSite and StackTrace are null on an exception that was never
                // thrown; those fields are then written empty.
                sw.WriteLine(String.Format("Source : {0}", objException.Source == null ? string.Empty : objException.Source.Trim()));
                sw.WriteLine(String.Format("Class Name : {0}", objException.TargetSite == null ? string.Empty : objException.TargetSite.DeclaringType.FullName.Trim()));
                sw.WriteLine(String.Format("Method Name : {0}", objException.TargetSite == null ? string.Empty : objException.TargetSite.Name));
                sw.WriteLine(String.Format("Time : {0}", DateTime.Now.ToLongTimeString()));
                sw.WriteLine(String.Format("Date   : {0}", DateTime.Now.ToShortDateString()));
                sw.WriteLine(String.Format("User   : {0}", Environment.UserName));
                sw.WriteLine(String.Format("Message : {0}", objException.Message));
                sw.WriteLine(String.Format("Stack Trace : {0}", objException.StackTrace == null ? string.Empty : objException.StackTrace.Trim()));
                sw.WriteLine("-------------------------------------------------------------------------------------");
                // Flush and Close run here on success; if a write throws, the finally block
                // closes the writer.
                sw.Flush();
                sw.Close();
                Isvalid = true;

            }
            catch (Exception)
            {
                // Any failure, including in logging itself, is swallowed so error reporting never
                // throws to the caller.
                Isvalid = false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return Isvalid;
        }

        /// <summary>
        /// This Method helps to get the File Path in which the log to be maintained.
        /// </summary>
        /// <returns>It returns the path of the Log file</returns>
        private static string CreateDir()
        {
            string logfilePath=string.Empty;
            // BaseDirectory ends with a separator, so plain concatenation yields a subfolder of
            // the application folder.
            string LogDirectory = System.AppDomain.CurrentDomain.BaseDirectory + "LoggFiles";
            if (Directory.Exists(LogDirectory))
            {
                return CreateLogFile(LogDirectory);
            }
            else
            {
                DirectoryInfo LogObjDir = Directory.CreateDirectory(LogDirectory);

                return CreateLogFile(LogDirectory);
            }

        }

        /// <summary>
        /// this method helps us to Create the Log file
        /// If no Log file exist,This method will Create the File.
        /// </summary>
        /// <param name="filePath"> Path of the File name</param>
        /// <returns> It rerturns the Log file which is ready for updating the log </returns>
        private static string CreateLogFile(string filePath)
        {
            // One file per day, e.g. LDException25-12-2024.log for 25 December 2024; the date
            // comes from local time.
            string filename = string.Format(@"{0}\LDException{1:dd-MM-yyyy}.log", filePath, DateTime.Now);
            if (!File.Exists(filename))
            {
                // Only creates an empty file; the StreamWriter appends to it afterwards.
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.Close();
            }
            return filename;
        }
    }
}
