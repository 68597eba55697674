/*
 * Holds one automatic-mail setting for a client: client id and name, report code and name, a
 * send-mail string, a day number, a start date and next due date, and also a file name, a list of
 * combo items and an action string. Each property stores through the inherited SetValue with its
 * name as a string. Only the first eight properties carry Display names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Helper;

namespace Model.Masters
{
   public class modSetAutoMail : Model.Settings.modBase<modSetAutoMail>
    {
        string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID,value,"CCLIENTBOID" );}
        }
        string _CCLIENTNAME;
        [Display(Name ="cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME,value,"CCLIENTNAME" );}
        }
        int _NREPORTCODE;
        [Display(Name="nreportcode")]
        public int NREPORTCODE
        {
            get { return _NREPORTCODE; }
            set { SetValue<int>(ref _NREPORTCODE,value,"NREPORTCODE" );}
        }
        string _CREPORTNAME;
        [Display(Name ="creportname")]
        public string CREPORTNAME
        {
            get { return _CREPORTNAME; }
            set { SetValue<string>(ref _CREPORTNAME,value,"CREPORTNAME" );}
        }
        /// <summary>
        /// CSENDMAIL is a string, so any yes/no encoding is left to callers.
        /// </summary>
        string _CSENDMAIL;
        [Display(Name="csendmail")]
        public string CSENDMAIL
        {
            get { return _CSENDMAIL; }
            set { SetValue<string>(ref _CSENDMAIL,value,"CSENDMAIL" );}
        }
        /// <summary>
        /// NDAYNUM is an int with no range check, so 0 or a negative value is accepted.
        /// </summary>
        int _NDAYNUM;
        [Display(Name ="ndaynum")]
        public int NDAYNUM
        {
            get { return _NDAYNUM; }
            set { SetValue<int>(ref _NDAYNUM,value,"NDAYNUM" );}
        }
        /// <summary>
        /// Both dates are DateTime value types, so unset dates read as DateTime.MinValue; nothing
        /// here keeps DNEXTDUE after DSTARTDATE.
        /// </summary>
        DateTime _DSTARTDATE;
        [Display(Name="dstartdate")]
        public DateTime DSTARTDATE
        {
            get { return _DSTARTDATE; }
            set { SetValue<DateTime>(ref _DSTARTDATE,value,"DSTARTDATE" );}
        }
        DateTime _DNEXTDUE;
        [Display(Name ="dnextdue")]
        public DateTime DNEXTDUE
        {
            get { return _DNEXTDUE; }
            set { SetValue<DateTime>(ref _DNEXTDUE,value,"DNEXTDUE" );}
        }
        
        /// <summary>
        /// FileName has no Display attribute and its whole property is written on one line.
        /// </summary>
        string _FileName;
        public string FileName { get { return _FileName; } set { SetValue<string>(ref _FileName, value, "FileName"); } }
       
        /// <summary>
        /// Only assigning a new list reaches SetValue; adding or removing items in the current list
        /// does not.
        /// </summary>
        List<Model.Helper.FillAllComboBox> _ComboItems;
        public List<Model.Helper.FillAllComboBox> ComboItems { get { return _ComboItems;} set {SetValue<List<Model.Helper.FillAllComboBox>>(ref _ComboItems,value,"ComboItems" );} }
        /// <summary>
        /// Action is a free-text string here, unlike the typed Action in modRemissierSchemeDetail.
        /// </summary>
        string _Action;
        public string Action
        {
            get { return _Action; }
            set { SetValue<string>(ref _Action, value, "Action"); }
        }
    }
}
