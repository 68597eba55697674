/*
 * Two holders of values with no logic of their own: modInwardInstruction carries one
 * inward-instruction row along with the ordering of its displayed fields, and
 * modInwardInstructionParam carries two strings for the report export. Both store values only
 * through SetValue and validate nothing. Neither class refers to the other.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;
using Model.Helper;

namespace Model.Transactions
{
    public class modInwardInstruction : modBase<modInwardInstruction>
    {
        private string _CBOOKTYPE;
        private long? _NSERIALNO;
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        /// <summary>
        /// This date is non-nullable, so an unset issue date reads as DateTime.MinValue rather than
        /// null, unlike the nullable count and quantity.
        /// </summary>
        private DateTime _DDATEOFISSUE;
        private int? _NNOOFINSTRUCTION;
        /// <summary>
        /// The double? type allows both fractional totals and a null meaning no total.
        /// </summary>
        private double? _NTOTALQTY;
        private int _NINSTRUCTIONTYPE;
        private int _NTRANSACTION;
        /// <summary>
        /// The type is fully qualified because System is also imported, and a bare Action would be
        /// ambiguous with System.Action.
        /// </summary>
        private Model.Settings.Action _Action;
        private FillAllComboBox _BookType;
        private string _CSERIALNOPFX;

        #region Properties
        /// <summary>
        /// CBookTypeDesc, CBOOKTYPE and BookType are set independently, and nothing here keeps them
        /// in step with one another.
        /// </summary>
        private string _CBookTypeDesc;
        /// <summary>
        /// The Order values 1 to 7 give the display sequence BOID, Prefix, Serial No, Book Type,
        /// Date of Issue, Instruction Type, SlipBookTag. Client Name and the two totals have no
        /// Order.
        /// </summary>
        [Display(Name = "Book Type", Order = 4)]
        public string CBookTypeDesc
        {
            get { return _CBookTypeDesc; }
            set { SetValue<string>(ref _CBookTypeDesc, value, "CBookTypeDesc"); }
        }
        [Display(Name = "SlipBookTag", Order = 7)]
        public string CBOOKTYPE
        {
            get { return _CBOOKTYPE; }
            set { SetValue<string>(ref _CBOOKTYPE, value, "CBOOKTYPE"); }
        }
        [Display(Name = "Serial No", Order = 3)]
        public long? NSERIALNO
        {
            get { return _NSERIALNO; }
            set { SetValue<long?>(ref _NSERIALNO, value, "NSERIALNO"); }
        }
        [Display(Name = "BOID", Order = 1)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue<string>(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue<string>(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        [Display(Name = "Date of Issue", Order = 5)]
        public DateTime DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { SetValue<DateTime>(ref _DDATEOFISSUE, value, "DDATEOFISSUE"); }
        }
        [Display(Name = "No of Instructions")]
        public int? NNOOFINSTRUCTION
        {
            get { return _NNOOFINSTRUCTION; }
            set { SetValue<int?>(ref _NNOOFINSTRUCTION, value, "NNOOFINSTRUCTION"); }
        }
        [Display(Name = "Total Quantity")]
        public double? NTOTALQTY
        {
            get { return _NTOTALQTY; }
            set { SetValue<double?>(ref _NTOTALQTY, value, "NTOTALQTY"); }
        }
        [Display(Name = "Instruction Type", Order = 6)]
        public int NINSTRUCTIONTYPE
        {
            get { return _NINSTRUCTIONTYPE; }
            set { SetValue<int>(ref _NINSTRUCTIONTYPE, value, "NINSTRUCTIONTYPE"); }
        }
        /// <summary>
        /// AutoGenerateField = false tells consumers that auto-generate fields, such as data grids,
        /// to leave this one out.
        /// </summary>
        [Display(Name = "Transaction", AutoGenerateField = false)]
        public int NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue<int>(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }
        [Display(Name = "Prefix", Order = 2)]
        public string CSERIALNOPFX
        {
            get { return _CSERIALNOPFX; }
            set { SetValue<string>(ref _CSERIALNOPFX, value, "CSERIALNOPFX"); }
        }
        public FillAllComboBox BookType
        {
            get { return _BookType; }
            set { SetValue(ref _BookType, value, "BookType"); }
        }
        public Model.Settings.Action Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }

        private string _CSERIALNO;
        /// <summary>
        /// CSERIALNO (string) and NSERIALNO (long?) are separate stores, and setting one does not
        /// update the other.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }
        #endregion
    }

    /// <summary>
    /// Data Model for the Inward Instruction Report Export Parameters to Excel
    /// </summary>
    public class modInwardInstructionParam : ReportBase
    {
        /// <summary>
        /// Accessor for the selected book type
        /// </summary>
        private string _CSLIPBOOKTAG;

        /// <summary>
        /// Unlike CFILETYPES below, this property has a Display attribute, and its Name is simply
        /// the property name.
        /// </summary>
        [Display(Name = "CSLIPBOOKTAG")]
        public string CSLIPBOOKTAG
        {
            get
            {
                return _CSLIPBOOKTAG;
            }
            set
            {
                SetValue(ref this._CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }

        }

        /// <summary>
        /// Accessor for the selected file type
        /// </summary>
        private string _CFileTypes;

        /// <summary>
        /// The backing field _CFileTypes differs in case from the property, but SetValue receives
        /// the property name, CFILETYPES.
        /// </summary>
        public string CFILETYPES
        {
            get
            {
                return _CFileTypes;
            }
            set
            {
                SetValue(ref this._CFileTypes, value, "CFILETYPES");
            }
        }

    }

}
