/*
 * Holds one power-of-attorney registration row as private fields, each read straight back by its
 * property getter and written only through modBase's SetValue with the field passed by reference.
 * No property reads or changes another, so they can be set in any order.
 */
using System.ServiceModel;


using System.Runtime.CompilerServices;
using Model.Settings;

namespace Model.Files
{
    /// <summary>
    /// One import row of a power-of-attorney registration, with its batch, line number, status and
    /// four error codes. Each setter passes its property name as a literal string, so renaming a
    /// property means changing that string too.
    /// </summary>
    public class modSpicePOAReg : modBase<modSpicePOAReg>
    {
        #region Fields

        private string _CBOID;
        private string _CNAME;
        private string _CPOAID;
        private string _CPOANAME;
        private string _CCMBPID;
        /// <summary>
        /// Batch and line numbers are plain ints, so an unset row reads 0 for both, never null.
        /// </summary>
        private int _NBATCHNO;
        private int _NLINENUMBER;
        /// <summary>
        /// These two ids are long?, so they stay null until set, unlike the int fields beside them.
        /// </summary>
        private long? _NINTERNALINSTID;
        private long? _NORDERNO;
        /// <summary>
        /// CSTATUS and CORDERSTATUS are kept in separate strings, and nothing in this class ties
        /// one to the other.
        /// </summary>
        private string _CSTATUS;
        /// <summary>
        /// The four error-code slots are ints, so a row that never set them carries 0 in each.
        /// </summary>
        private int _NERRORCODE1;
        private int _NERRORCODE2;
        private int _NERRORCODE3;
        private int _NERRORCODE4;
        private string _CORDERSTATUS;

        #endregion Fields

        #region Public Properties



        public string CBOID
        {
            get { return _CBOID; }
            // The field goes by ref, so any change to it happens inside SetValue. Assigning the
            // field directly in this class would bypass that call.
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }


        public string CNAME
        {
            get { return _CNAME; }
            set { SetValue(ref _CNAME, value, "CNAME"); }
        }


        public string CPOAID
        {
            get { return _CPOAID; }
            set { SetValue(ref _CPOAID, value, "CPOAID"); }
        }


        public string CPOANAME
        {
            get { return _CPOANAME; }
            set { SetValue(ref _CPOANAME, value, "CPOANAME"); }
        }


        public string CCMBPID
        {
            get { return _CCMBPID; }
            set { SetValue(ref _CCMBPID, value, "CCMBPID"); }
        }


        public int NBATCHNO
        {
            get { return _NBATCHNO; }
            set { SetValue(ref _NBATCHNO, value, "NBATCHNO"); }
        }


        public int NLINENUMBER
        {
            get { return _NLINENUMBER; }
            set { SetValue(ref _NLINENUMBER, value, "NLINENUMBER"); }
        }


        public long? NINTERNALINSTID
        {
            get { return _NINTERNALINSTID; }
            // A null value is passed through to SetValue as it is, so a cleared id reads back as
            // null rather than 0.
            set { SetValue(ref _NINTERNALINSTID, value, "NINTERNALINSTID"); }
        }


        public long? NORDERNO
        {
            get { return _NORDERNO; }
            set { SetValue(ref _NORDERNO, value, "NORDERNO"); }
        }


        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }


        public int NERRORCODE1
        {
            get { return _NERRORCODE1; }
            // Each error-code setter writes only its own slot, so setting NERRORCODE1 leaves the
            // other three as they were.
            set { SetValue(ref _NERRORCODE1, value, "NERRORCODE1"); }
        }


        public int NERRORCODE2
        {
            get { return _NERRORCODE2; }
            set { SetValue(ref _NERRORCODE2, value, "NERRORCODE2"); }
        }


        public int NERRORCODE3
        {
            get { return _NERRORCODE3; }
            set { SetValue(ref _NERRORCODE3, value, "NERRORCODE3"); }
        }


        public int NERRORCODE4
        {
            get { return _NERRORCODE4; }
            set { SetValue(ref _NERRORCODE4, value, "NERRORCODE4"); }
        }


        public string CORDERSTATUS
        {
            get { return _CORDERSTATUS; }
            // This is the last property. A new column follows the same pattern: a field, then a
            // property whose setter passes its own name.
            set { SetValue(ref _CORDERSTATUS, value, "CORDERSTATUS"); }
        }


        #endregion Public Properties
    }
}
