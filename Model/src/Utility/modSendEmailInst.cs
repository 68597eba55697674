/*
 * Holds the filter and status fields for emailing instructions: the instruction mode as two
 * strings, a mode description, file type, a from date and a to date, two batch number strings, and
 * an email delivery flag.
 */
using System;
using Model.Settings;

namespace Model.Utility
{
	public class modSendEmailInst : modBase<modSendEmailInst>
	{
        private string _NINSTRUCTIONMODE;
        private string _CINSTMODEDESCRIPTION;
        private int? _NFILETYPE;
        /// <summary>
        /// Both dates are non-nullable and read as DateTime.MinValue until assigned. Nothing here
        /// checks that DfrDATE is not after DToDATE.
        /// </summary>
        private DateTime _DfrDATE;
        private DateTime _DToDATE;
        /// <summary>
        /// NBATCHNO and batchNo are separate fields with separate SetValue names, so setting one
        /// leaves the other unchanged. The same holds for NINSTRUCTIONMODE and CINSTRUCTIONMODE.
        /// </summary>
        private string _NBATCHNO;
        private string _CINSTRUCTIONMODE;
        private string _batchNo;
        /// <summary>
        /// CEMAILDELIVERED is a string, not a bool, so its values are whatever text the caller
        /// stores.
        /// </summary>
        private string _CEMAILDELIVERED;

        public string NINSTRUCTIONMODE
        {
            get { return _NINSTRUCTIONMODE; }
            set { SetValue(ref _NINSTRUCTIONMODE, value, "NINSTRUCTIONMODE"); }
        }
        public string CINSTMODEDESCRIPTION
        {
            get { return _CINSTMODEDESCRIPTION; }
            set { SetValue(ref _CINSTMODEDESCRIPTION, value, "CINSTMODEDESCRIPTION"); }
        }
        public int? NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }
        public DateTime DfrDATE
        {
            get { return _DfrDATE; }
            set { SetValue(ref _DfrDATE, value, "DfrDATE"); }
        }
        public DateTime DToDATE
        {
            get { return _DToDATE; }
            set { SetValue(ref _DToDATE, value, "DToDATE"); }
        }
        public string NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }
        public string CINSTRUCTIONMODE
        {
            get { return _CINSTRUCTIONMODE; }
            set { SetValue(ref _CINSTRUCTIONMODE, value, "CINSTRUCTIONMODE"); }
        }
        public string batchNo
        {
            get { return _batchNo; }
            set { SetValue(ref _batchNo, value, "batchNo"); }
        }
        public string CEMAILDELIVERED
        {
            get { return _CEMAILDELIVERED; }
            set { SetValue(ref _CEMAILDELIVERED, value, "CEMAILDELIVERED"); }
        }
	}
}
