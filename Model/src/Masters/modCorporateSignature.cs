/*
 * Holds one corporate signature record: signatory name and type, an activation date, a scanned
 * image as raw bytes, a minimum signatory count and a signatory id. Every property stores through
 * the inherited SetValue, passing its backing field, the value and its name as a string. Only the
 * first four properties carry Display names.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modCorporateSignature : Model.Settings.modBase<modCorporateSignature>
    {
        private string _CSIGNATORYNAME;
        [Display(Name = "csignatoryname")]
        public string CSIGNATORYNAME
        {
            get { return _CSIGNATORYNAME; }
            set { SetValue<string>(ref _CSIGNATORYNAME, value, "CSIGNATORYNAME"); }
        }
        private string _CSIGNATURETYPE;
        [Display(Name = "csignaturetype")]
        public string  CSIGNATURETYPE
        {
            get { return _CSIGNATURETYPE; }
            set { SetValue<string>(ref _CSIGNATURETYPE, value, "CSIGNATURETYPE"); }
        }
        /// <summary>
        /// DateTime is a value type, so an unset activation date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DSIGNATORYACTIVATIONDATE;
        [Display(Name = "dsignatoryactivationdate")]
        public DateTime  DSIGNATORYACTIVATIONDATE
        {
            get { return _DSIGNATORYACTIVATIONDATE; }
            set { SetValue<DateTime>(ref _DSIGNATORYACTIVATIONDATE, value, "DSIGNATORYACTIVATIONDATE"); }
        }

        /// <summary>
        /// The getter hands out the array itself, so changing bytes inside it never runs this
        /// setter or SetValue; only assigning a new array does.
        /// </summary>
        private byte[] _PSCANNEDIMAGE;
        [Display(Name = "pscannedimage")]
        public byte[] PSCANNEDIMAGE
        {
            get { return _PSCANNEDIMAGE; }
            set { SetValue<byte[]>(ref _PSCANNEDIMAGE, value, "PSCANNEDIMAGE"); }
        }
        /// <summary>
        /// Like NSIGNATORYID below, this has no Display attribute, and as an int an unset count
        /// reads as 0.
        /// </summary>
        private int _NMINIMUMNOOFSIGNATORY;
        public int NMINIMUMNOOFSIGNATORY
        {
            get { return _NMINIMUMNOOFSIGNATORY; }
            set { SetValue<int>(ref _NMINIMUMNOOFSIGNATORY, value, "NMINIMUMNOOFSIGNATORY"); }
        }
        private int _NSIGNATORYID;
        public int NSIGNATORYID
        {
            get { return _NSIGNATORYID; }
            set { SetValue<int>(ref _NSIGNATORYID, value, "NSIGNATORYID"); }
        }


    
    }
}
