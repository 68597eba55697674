/*
 * Holds one row of an export instruction summary: a batch number, an instruction type name, a
 * record count, a user, an import/export date and two status texts. Every property keeps a private
 * backing field. Every setter passes that field by reference to modBase's SetValue, along with the
 * property's own name as a string literal. That literal is kept equal to the property name, so
 * renaming a property means changing the string too.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modExportInstructionSummary : modBase<modExportInstructionSummary>
    {
        long _NBATCHNO;
        [Display(Name = "nbatchno")]
        public long NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue<long>(ref _NBATCHNO, value, "NBATCHNO"); }
        }
        string _CINSTTYPENAME;
        [Display(Name = "cinsttypename")]
        public string CINSTTYPENAME
        {
            get { return _CINSTTYPENAME; }
            set { SetValue<string>(ref _CINSTTYPENAME, value, "CINSTTYPENAME"); }
        }
        /// <summary>
        /// Int64 is the same type as the long used for NBATCHNO, so counts up to
        /// 9,223,372,036,854,775,807 fit; before assignment the value is 0.
        /// </summary>
        Int64 _NNOOFRECORDS;
        [Display(Name = "nnoofrecords")]
        public Int64 NNOOFRECORDS
        {
            get { return _NNOOFRECORDS; }
            set { SetValue<Int64>(ref _NNOOFRECORDS, value, "NNOOFRECORDS"); }
        }
        string _CUSERNAME;
        [Display(Name = "cusername")]
        public string CUSERNAME
        {
            get { return _CUSERNAME; }
            set { SetValue<string>(ref _CUSERNAME, value, "CUSERNAME"); }
        }
        DateTime _DIMPEXPDATE;
        [Display(Name = "dimpexpdate")]
        public DateTime DIMPEXPDATE
        {
            get { return _DIMPEXPDATE; }
            set { SetValue<DateTime>(ref _DIMPEXPDATE, value, "DIMPEXPDATE"); }
        }
        string _CSTATUS;
        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue<string>(ref _CSTATUS, value, "CSTATUS"); }
        }
        /// <summary>
        /// CDISSTATUS carries the readable label Export Status, while CSTATUS's Display name is
        /// just its lowercased property name; neither property checks what text it receives.
        /// </summary>
        string _CDISSTATUS;
        [Display(Name = "Export Status")]
        public string CDISSTATUS
        {
            get { return _CDISSTATUS; }
            set { SetValue<string>(ref _CDISSTATUS, value, "CDISSTATUS"); }
        }

        /// <summary>
        /// The Display attribute below belongs to the property, not to this field; the long default
        /// of 0 stands until an ID is assigned.
        /// </summary>
        long _NDISINSTRUCTIONID;

        [Display(Name="DIS Instruction ID")]
        public long NDISINSTRUCTIONID
        {
            get { return _NDISINSTRUCTIONID; }
            set { SetValue<long>(ref _NDISINSTRUCTIONID, value, "NDISINSTRUCTIONID"); }
        }
    }
}
