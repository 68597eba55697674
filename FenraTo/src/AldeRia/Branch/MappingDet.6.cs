/*
 * Decides whether a mapping group code belongs to a fixed set of accepted codes. A match returns
 * true; any other code is appended to a text log and false is returned. Matching is exact and
 * case-sensitive, so a trailing space makes a different code.
 */
using DevExpress.Office.Utils;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System;
using System.Linq;
using System.Data.Common;
using System.IO;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using DevExpress.XtraCharts;


namespace AldeRia.Branch
{
    public partial class MappingDet
    {
        /// <summary>
        /// The result comes from two exact-match lists checked in order, and the first hit returns
        /// true. Only a value found in neither list reaches the logging branch. For example, "AM"
        /// is in neither list and is rejected, while "AM " with a trailing space is accepted by the
        /// second list.
        /// </summary>
        bool chk(string mappingGrp)
        {
            // Contains is called on the argument before any null test, so a null code throws
            // NullReferenceException here instead of being logged. This list holds two-letter A
            // codes without trailing spaces; AM, AU, AW, AX and AY are not in it.
            if (
              mappingGrp.Contains("A") &&
              (
              mappingGrp == "AA" ||
              mappingGrp == "AB" ||
              mappingGrp == "AC" ||
              mappingGrp == "AD" ||
              mappingGrp == "AE" ||
              mappingGrp == "AF" ||
              mappingGrp == "AG" ||
              mappingGrp == "AH" ||

              mappingGrp == "AI" ||
              mappingGrp == "AJ" ||
              mappingGrp == "AK" ||
              mappingGrp == "AL" ||
              mappingGrp == "AN" ||
              mappingGrp == "AO" ||
              mappingGrp == "AP" ||
              mappingGrp == "AQ" ||
              mappingGrp == "AR" ||

              mappingGrp == "AS" ||
              mappingGrp == "AT" ||
              mappingGrp == "AV" ||
              mappingGrp == "AZ"
              )
              )
                return true;
            else if
            (
                 !string.IsNullOrWhiteSpace(mappingGrp) &&
                 (
                 mappingGrp == "A" ||
                 mappingGrp == "BA" ||
                 mappingGrp == "B" ||
                 mappingGrp == "BB" ||
                 mappingGrp == "I" ||
                 mappingGrp == "BC" ||
                 mappingGrp == "BD" ||
                 mappingGrp == "J" ||
                 mappingGrp == "C" ||
                 mappingGrp == "BE" ||
                 mappingGrp == "BF" ||
                 mappingGrp == "BG" ||
                 mappingGrp == "BH" ||
                 mappingGrp == "BI" ||
                 mappingGrp == "K" ||
                 mappingGrp == "BJ" ||
                 mappingGrp == "BK" ||
                 mappingGrp == "AA " ||
                 mappingGrp == "AB " ||
                 mappingGrp == "AC " ||
                 mappingGrp == "AD " ||
                 mappingGrp == "AE " ||
                 mappingGrp == "AF " ||
                 mappingGrp == "AG " ||
                 mappingGrp == "AH " ||
                 mappingGrp == "AI " ||
                 mappingGrp == "AJ " ||
                 mappingGrp == "AK " ||
                 mappingGrp == "AL " ||

                 mappingGrp == "AM " ||
                 mappingGrp == "AN " ||
                 mappingGrp == "AO " ||
                 mappingGrp == "AP " ||
                 mappingGrp == "AQ " ||
                 mappingGrp == "AR " ||

                 mappingGrp == "AS " ||
                 mappingGrp == "AT " ||
                 mappingGrp == "AU " ||
                 mappingGrp == "AV " ||
                 mappingGrp == "AW " ||
                 mappingGrp == "AX " ||
                 mappingGrp == "AY " ||
                 mappingGrp == "AZ " ||

                 mappingGrp == "AZ " ||
                 mappingGrp == "BB " ||
                 mappingGrp == "BC " ||
                 mappingGrp == "BD " ||
                 mappingGrp == "BE " ||
                 mappingGrp == "BF " ||
                 mappingGrp == "BG " ||
                 mappingGrp == "BH " ||
                 mappingGrp == "BI " ||

                 mappingGrp == "BJ " ||
                 mappingGrp == "BK " ||
                 mappingGrp == "BL " ||
                 mappingGrp == "BM " ||
                 mappingGrp == "BN " ||
                 mappingGrp == "BO " ||
                 mappingGrp == "BP " ||
                 mappingGrp == "BQ " ||
                 mappingGrp == "BR " ||
                 mappingGrp == "BS " ||
                 mappingGrp == "BT " ||
                 mappingGrp == "BU " ||
                 mappingGrp == "AP " ||

                 mappingGrp == "BV "
                 )
          )
                return true;
            else
            {
                // Appends the rejected code and a newline to ErrLog.txt, creating the file when it
                // does not exist. The file name is joined to the download path by plain
                // concatenation, so that path needs a trailing separator. An I/O failure here
                // propagates out of the method instead of returning false.
                File.AppendAllText(bllBase.getDownloadPath() + @"ErrLog.txt", mappingGrp + Environment.NewLine);
                // False is returned only after the log write succeeds, so every rejection that
                // returns false has left one line in the log.
                return false;
            }

        }
    }
}
