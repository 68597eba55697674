/*
 * Two row models for POA data share one pattern. Each public property keeps a backing field, and
 * its setter hands that field, the new value and the property's name to the inherited SetValue of
 * modBase. modPOAMaster carries a client row with up to three holder names, an ACTION string, and
 * the file name and directory it relates to. modPOAVerify carries a verification row with holder,
 * maker and checker values, a type and two counters. Its static CountRecords builds a fresh
 * instance whose counters summarize a list of such rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Model.Masters.POA
{
    /// <summary>
    /// Each setter passes the property name as a literal string, so renaming a property means
    /// editing that string too; otherwise SetValue keeps receiving the old name.
    /// </summary>
    public class modPOAMaster : Settings.modBase<modPOAMaster>
    {
        /// <summary>
        /// CClientRefNo, FileName and FileDirectory carry no Display attribute, unlike the other
        /// properties of this class.
        /// </summary>
        private string _CClientRefNo;
        private string _FileDirectory;

        private string _FileName;

        public string CClientRefNo
        {
            get { return _CClientRefNo; }
            set { SetValue(ref _CClientRefNo, value, "CClientRefNo"); }
        }
       
          [Display(Name = "CBOID")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
        string _CBOID;

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        string _CCLIENTNAME;

        [Display(Name = "CSECONDHOLDER")]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }
        string _CSECONDHOLDER;

        [Display(Name = "CTHIRDHOLDER")]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }
        string _CTHIRDHOLDER;

        [Display(Name = "ACTION")]
        public string ACTION
        {
            get { return _ACTION; }
            set { SetValue(ref _ACTION, value, "ACTION"); }
        }
        string _ACTION;


        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        public string FileDirectory
        {
            get { return _FileDirectory; }
            set { SetValue(ref _FileDirectory, value, "FileDirectory"); }
        }

       
    }
    /// <summary>
    /// CountRecords fills TotalRecords and SelectedRecords only on the summary object it returns;
    /// rows inside the list keep whatever counters they were given.
    /// </summary>
    public class modPOAVerify : Settings.modBase<modPOAVerify>
    {
        private string _ACTION;
        private string _FileName;
       
        
    
        [Display(Name = "CBOID")]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }
        string _CBOID;

        [Display(Name = "CCLIENTNAME")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        string _CCLIENTNAME;

        [Display(Name = "CHOLDER")]
        public string CHOLDER
        {
            get { return _CHOLDER; }
            set { SetValue(ref _CHOLDER, value, "CHOLDER"); }
        }
        string _CHOLDER;

        [Display(Name = "CADDDELETE")]
        public string CADDDELETE
        {
            get { return _CADDDELETE; }
            set { SetValue(ref _CADDDELETE, value, "CADDDELETE"); }
        }
        string _CADDDELETE;

        [Display(Name = "CPOATYPE")]
        public string CPOATYPE
        {
            get { return _CPOATYPE; }
            set { SetValue(ref _CPOATYPE, value, "CPOATYPE"); }
        }
        string _CPOATYPE;

        [Display(Name = "CPOAID")]
        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }
        string _CPOAID;

        [Display(Name = "CPOANAME")]
        public string CPOANAME
        {
            get { return _CPOANAME; }
            set { SetValue(ref _CPOANAME, value, "CPOANAME"); }
        }
        string _CPOANAME;

        [Display(Name = "CMAKER")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { SetValue(ref _CMAKER, value, "CMAKER"); }
        }
        string _CMAKER;

        [Display(Name = "CMAKER")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { SetValue(ref _CCHECKER, value, "CCHECKER"); }
        }
        string _CCHECKER;

        [Display(Name = "NTOTALRECORDS")]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }
        int _TotalRecords;

        [Display(Name = "NSELECTEDRECORDS")]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }
        int _SelectedRecords;

        [Display(Name = "CFIRSTHOLDER")]
        public string CTHIRDHOLDER
        {
            get { return _CTHIRDHOLDER; }
            set { SetValue(ref _CTHIRDHOLDER, value, "CTHIRDHOLDER"); }
        }
        string _CTHIRDHOLDER;

        [Display(Name = "CSECONDHOLDER")]
        public string CSECONDHOLDER
        {
            get { return _CSECONDHOLDER; }
            set { SetValue(ref _CSECONDHOLDER, value, "CSECONDHOLDER"); }
        }
        string _CSECONDHOLDER;
        /// <summary>
        /// type is a Settings.ApproveType; until its setter is called it holds that enum's zero
        /// value.
        /// </summary>
        [Display(Name = "type")]
        public Settings.ApproveType type
        {
            get { return _type; }
            set { SetValue(ref _type, value, "type"); }
        }
        private Settings.ApproveType _type;

        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        public string ACTION
        {
            get { return _ACTION; }
            set { SetValue(ref _ACTION, value, "ACTION"); }
        }

        /// <summary>
        /// Builds a new summary and changes no row: TotalRecords is the list length and
        /// SelectedRecords counts rows whose inherited Metadata flag is true. For five rows with
        /// Metadata true on two, the result has TotalRecords 5 and SelectedRecords 2; an empty list
        /// gives 0 and 0.
        /// </summary>
        public static modPOAVerify CountRecords(List<modPOAVerify> list)
        {
            modPOAVerify voObj = new modPOAVerify();
            // A null list is not an error: the caller gets a summary with both counters at their
            // default of zero.
            if (list == null) return voObj;
            voObj.TotalRecords = list.Count;
            // Where walks the whole list on each call, so the cost grows with list size; rows are
            // only read.
            voObj.SelectedRecords = list.Where(p => p.Metadata).Count();
            return voObj;
        }
    }
}
