/*
 * Data for label printing. modPrintLabel is one label: client id, name, four address lines and
 * pincode. modPrintLabelParam sets the label grid as rows and columns, label height and width,
 * column and row margins, and a CPRINTBOID value. Every setter passes its property name to
 * SetValue.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.Utility.Addon
{
    public class modPrintLabel : modBase<modPrintLabel>
    {
        string _CCLIENTBOID;
        string _CCLIENTNAME;
        string _CCLIENTADDRESS1;
        string _CCLIENTADDRESS2;
        string _CCLIENTADDRESS3;
        string _CCLIENTADDRESS4;
        /// <summary>
        /// The pincode is kept as text, so leading zeros are kept.
        /// </summary>
        string _CCLIENTPINCODE;
        public string CCLIENTBOID { get { return _CCLIENTBOID; } set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); } }
        public string CCLIENTNAME { get { return _CCLIENTNAME; } set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); } }
        public string CCLIENTADDRESS1 { get { return _CCLIENTADDRESS1; } set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); } }
        public string CCLIENTADDRESS2 { get { return _CCLIENTADDRESS2; } set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); } }
        public string CCLIENTADDRESS3 { get { return _CCLIENTADDRESS3; } set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); } }
        public string CCLIENTADDRESS4 { get { return _CCLIENTADDRESS4; } set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); } }
        public string CCLIENTPINCODE { get { return _CCLIENTPINCODE; } set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); } }
    }

    public class modPrintLabelParam : ReportBase
    {
        /// <summary>
        /// Every layout value is an int that starts at zero and is stored without range checks.
        /// Unset rows, columns or sizes stay zero, and no units are fixed here.
        /// </summary>
        int _NLABELROWS;
        int _NLABELCOLS;
        int _NLABELHEIGHT;
        int _NLABELWIDTH;
        int _NCOLMARGIN;
        int _NROWMARGIN;
        /// <summary>
        /// CPRINTBOID is a string, not a bool, so it carries whatever text the caller assigns.
        /// </summary>
        string _CPRINTBOID;
        public int NLABELROWS { get { return _NLABELROWS; } set { SetValue(ref _NLABELROWS, value, "NLABELROWS"); } }
        public int NLABELCOLS { get { return _NLABELCOLS; } set { SetValue(ref _NLABELCOLS, value, "NLABELCOLS"); } }
        public int NLABELHEIGHT { get { return _NLABELHEIGHT; } set { SetValue(ref _NLABELHEIGHT, value, "NLABELHEIGHT"); } }
        public int NLABELWIDTH { get { return _NLABELWIDTH; } set { SetValue(ref _NLABELWIDTH, value, "NLABELWIDTH"); } }
        public int NCOLMARGIN { get { return _NCOLMARGIN; } set { SetValue(ref _NCOLMARGIN, value, "NCOLMARGIN"); } }
        public int NROWMARGIN { get { return _NROWMARGIN; } set { SetValue(ref _NROWMARGIN, value, "NROWMARGIN"); } }
        public string CPRINTBOID { get { return _CPRINTBOID; } set { SetValue(ref _CPRINTBOID, value, "CPRINTBOID"); } }
    }
}
