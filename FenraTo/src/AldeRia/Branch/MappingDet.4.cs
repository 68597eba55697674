/*
 * Three string predicates test a value against fixed lists of comma-separated number strings by
 * exact, case-sensitive ordinal equality, with no parsing, trimming or range expansion. Each
 * appends the value to Debug.txt under the download folder: the first method does so on every
 * call, the other two only when returning false. A null value throws at the first Contains call in
 * each method.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AldeRia.Branch.Bfi;
using AldeRia.Branch.ScAxis;
using AldeRia.BranchFunction;
using Model;
using AldeRia.OperationData.PostData;
using AldeRia.TB;
using Master.Central.Model.CloudModel;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static AldeRia.Branch.PreAppNewFun0405.ApproveNewService0405Branch;

namespace AldeRia.Branch
{
    public partial class MappingDet
    {
        /// <summary>
        /// For example, "4,6" passes the first test, "-,1,2,-,3,-,4" passes the second, and "2,4"
        /// matches neither, so it returns false.
        /// </summary>
        private bool EqualsABaseData01(String value)
        {
            // The value is logged before any check, so both accepted and rejected values reach the
            // file; the file name is concatenated onto the download path with no separator added
            // here.
            File.AppendAllText(bllBase.getDownloadPath() + /*Debug.txt*/"Debug.txt", value + System.Environment.NewLine);
            if (!value.Contains(/*-*/"-") && (value== /*3,5*/"3,5" || value== /*4,6*/"4,6" || value== /*5,7*/"5,7" || value== /*6,8*/"6,8" || value== /*7,9*/"7,9" || value== /*8,10*/"8,10" || value== /*9,11*/"9,11"))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(value))
            {
                if (value==/*1*/"1" || value== /*,1*/",1" || value== /*,1,*/",1," || value==/*1*/"1" || value== /*,1*/",1" || value== /*,1,*/",1," || value== /*,1,2*/",1,2" || value== /*,1,2,3*/",1,2,3" || value== /*,1,2,3,4*/",1,2,3,4" || value== /*-,1,2,3,4*/"-,1,2,3,4" || value== /*1,2,3,-,4*/"1,2,3,-,4" || value== /*-,1,2,-,3,-,4*/"-,1,2,-,3,-,4" || value== /*10,12*/"10,12")
                {
                    return true;
                }
            }
            return false;
        }
        private bool EqualsABaseData02(String value)
        {
            if (!value.Contains(/*-*/"-") && (value == /*17,19*/"17,19" || value == /*18,20*/"18,20" || value == /*19,21*/"19,21" || value == /*20,22*/"20,22" || value == /*21,23*/"21,23" || value == /*22,24*/"22,24" || value == /*23,25*/"23,25" || value == /*24,26*/"24,26"))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(value))
            {
                // "13,16-18" matches only as that exact text, since its dash is not read as a
                // range, and "13,16,17,18" is a separate entry.
                if (value==/*13,16,17*/"13,16,17" || value== /*15,18,19*/"15,18,19" || value== /*14,17,18*/"14,17,18" || value== /*15,17,18,-,19*/"15,17,18,-,19" || value== /*13,16,17,18,19,20,21,22,23*/"13,16,17,18,19,20,21,22,23" || value== /*13,16,17,18,20,21,22*/"13,16,17,18,20,21,22" || value== /*13,17,18,20,21,22*/"13,17,18,20,21,22" || value== /*13,16-18*/"13,16-18" || value== /*13,16,17,18*/"13,16,17,18" || value== /*15,18,19,20*/"15,18,19,20" || value== /*14,17,18,19*/"14,17,18,19")
                {
                    return true;
                }
            }
            // This is reached only on rejection, so the debug file gets just the values that
            // matched no entry.
            File.AppendAllText(bllBase.getDownloadPath() + /*Debug.txt*/"Debug.txt", value + Environment.NewLine);
            return false;
        }
        private bool EqualsACompany(String value)
        {
            if (value.Contains(/*-*/"-") && (value==/*27*/"27" || value== /*28*/"28" || value== /*29*/"29" || value== /*30*/"30" || value== /*31*/"31" || value== /*32*/"32" || value== /*32,38*/"32,38" || value== /*33*/"33" || value== /*39*/"39"))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(value))
            {
                // "32-39" is compared literally, so "35" returns false.
                if (value== /*40*/"40" || value== /*32-39*/"32-39")
                {
                    return true;
                }
            }
            File.AppendAllText(bllBase.getDownloadPath() + /*Debug.txt*/"Debug.txt", value + Environment.NewLine);
            return false;
        }

    }
}
