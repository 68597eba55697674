/*
 * Holds one scanned instruction record: identifying numbers and text, a file name, the scanned
 * image as bytes, an annexure count, an execution date, and status and reason text. Every property
 * stores into its private field through the base class's SetValue, passing a string equal to the
 * property's name. No property is hidden from generated fields. Each Display name is simply the
 * lowercase property name, with no Order given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Transactions
{
    public class modInstructionsScan:modBase<modInstructionsScan>
    {
        private string _CINSTTYPE;
        private string _CSERIALNO;
        /// <summary>
        /// NTRANSACTION, NINSTTYPE and NNOOFANNEXURE are plain long, so an unset value reads 0,
        /// unlike the nullable NTRANSACTION of modFreezeUnFreeze.
        /// </summary>
        private long _NTRANSACTION;
        private long _NINSTTYPE;
        private string _CSLIPBOOKTAG;
        private string _CFILENAME;
        /// <summary>
        /// The getter hands out the same array the field holds, so changing its bytes alters this
        /// record without any call to SetValue.
        /// </summary>
        private byte[] _PSCANNEDIMAGE;
        private long _NNOOFANNEXURE;
        /// <summary>
        /// Plain DateTime, so an unset date reads DateTime.MinValue and a null check cannot detect
        /// it.
        /// </summary>
        private DateTime _DEXECUTIONDATE;
        private string _CROWID;
        private string _CSTATUS;
        private string _CREASON;


        /// <summary>
        /// CINSTTYPE holds text and NINSTTYPE holds a long. The two are set independently, and
        /// nothing here keeps them in step.
        /// </summary>
        [Display(Name = "cinsttype")]
        public string CINSTTYPE
        {
            get
            {
                return this._CINSTTYPE;
            }
            set
            {
                this.SetValue<string>(ref _CINSTTYPE, value, "CINSTTYPE");
            }
        }

        [Display(Name = "cserialno")]
        public string CSERIALNO
        {
            get
            {
                return this._CSERIALNO;
            }
            set
            {
                this.SetValue<string>(ref _CSERIALNO, value, "CSERIALNO");
            }
        }

        [Display(Name = "ntransaction")]
        public long NTRANSACTION
        {
            get
            {
                return this._NTRANSACTION;
            }
            set
            {
                this.SetValue<long>(ref _NTRANSACTION, value, "NTRANSACTION");
            }
        }

        [Display(Name = "ninsttype")]
        public long NINSTTYPE
        {
            get
            {
                return this._NINSTTYPE;
            }
            set
            {
                this.SetValue<long>(ref _NINSTTYPE, value, "NINSTTYPE");
            }
        }

        [Display(Name = "cslipbooktag")]
        public string CSLIPBOOKTAG
        {
            get
            {
                return this._CSLIPBOOKTAG;
            }
            set
            {
                this.SetValue<string>(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }

        [Display(Name = "cfilename")]
        public string CFILENAME
        {
            get
            {
                return this._CFILENAME;
            }
            set
            {
                this.SetValue<string>(ref _CFILENAME, value, "CFILENAME");
            }
        }

        /// <summary>
        /// Because it lacks AutoGenerateField = false, the byte array is also offered to generated
        /// fields under its lowercase name.
        /// </summary>
        [Display(Name = "pscannedimage")]
        public byte[] PSCANNEDIMAGE
        {
            get
            {
                return this._PSCANNEDIMAGE;
            }
            set
            {
                this.SetValue<byte[]>(ref _PSCANNEDIMAGE, value, "PSCANNEDIMAGE");
            }
        }

        [Display(Name = "nnoofannexure")]
        public long NNOOFANNEXURE
        {
            get
            {
                return this._NNOOFANNEXURE;
            }
            set
            {
                this.SetValue<long>(ref _NNOOFANNEXURE, value, "NNOOFANNEXURE");
            }
        }

        [Display(Name = "dexecutiondate")]
        public DateTime DEXECUTIONDATE
        {
            get
            {
                return this._DEXECUTIONDATE;
            }
            set
            {
                this.SetValue<DateTime>(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }

        [Display(Name = "crowid")]
        public string CROWID
        {
            get
            {
                return this._CROWID;
            }
            set
            {
                this.SetValue<string>(ref _CROWID, value, "CROWID");
            }
        }

        /// <summary>
        /// CSTATUS and CREASON are free strings; nothing here limits their values.
        /// </summary>
        [Display(Name = "cstatus")]
        public string CSTATUS
        {
            get
            {
                return this._CSTATUS;
            }
            set
            {
                this.SetValue<string>(ref _CSTATUS, value, "CSTATUS");
            }
        }

        [Display(Name = "creason")]
        public string CREASON
        {
            get
            {
                return this._CREASON;
            }
            set
            {
                this.SetValue<string>(ref _CREASON, value, "CREASON");
            }
        }
    }
}
