/*
 * Holds one row of a client report or client search result as a set of bindable properties, almost
 * all of them text. Every setter hands its backing field by reference, the new value and the
 * property's name as a string to SetValue from modBase<modReportClients>. Because of that,
 * renaming a property means updating that string by hand. Two attribute families shape
 * presentation. Display supplies labels and, on SrNo, turns off automatic field generation.
 * SearchGrid from Model.Settings gives the client BOID and client name a header and width, and
 * hides most other columns.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;


namespace Model.MainReports
{
   /// <summary>
   /// The base class is parameterised with this class itself, so members that modBase declares in
   /// terms of its type argument operate on modReportClients.
   /// </summary>
   public class modReportClients : modBase<modReportClients>
    {
        /// <summary>
        /// There is one backing field per property below, and each is read and written only through
        /// that property. Strings stay null until a setter runs, so consumers must allow null in
        /// any text column the data source left unfilled.
        /// </summary>
        private string _CCLIENTBOID;
        private string _CCLIENTADDRESS1;
        private string _CCLIENTADDRESS2;
        private string _CCLIENTADDRESS3;
        private string _CCLIENTADDRESS4;
        private string _CCLIENTPINCODE;
        private string _CCLIENTNAME;
        private string _CBRANCHNAME;
        private string _CFAMILYNAME;
        private string _CBRANCHCODE;
        private string _CFAMILYCODE;
        private string _CCUSTOMERSTATUS;
        private string _CUSTOMERSUBSTATUS;
        private string _CDPSTATUSDESCRIPTION;
        private string _CSECONDHOLDERNAME;
        private string _CTHIRDHOLDERNAME;
        private string _CCUSTOMERCATEGORY;
        private string _CEMAILADDRESS;
        private string _CLDCLIENTCODE;
        private string _CPANCARD;
        /// <summary>
        /// As an int, the serial number defaults to 0 rather than null when no row number is
        /// assigned.
        /// </summary>
        private int _SrNo;
        /// <summary>
        /// The balance is a double and defaults to 0, so an unset balance cannot be told apart from
        /// a real zero balance.
        /// </summary>
        private double _NBAL;
        private string _SearchClientID;
        private string _CNOMINEENAME;
        private string _CGUARDIANNAME;
        private string _C2ndNOMINEENAME;
        private string _C2ndGUARDIANNAME;
        private string _C3rdNOMINEENAME;
        private string _C3rdGUARDIANNAME;


        


        /// <summary>
        /// AutoGenerateField = false makes Display-aware generators skip this column. A view that
        /// wants row numbers must bind SrNo explicitly.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SrNo
        {
            get { return _SrNo; }
            set { SetValue(ref _SrNo, value, "SrNo"); }
        }
        
        /// <summary>
        /// This is one of only two SearchGrid entries with an explicit header and width. At 150 it
        /// is half the width given to the client name.
        /// </summary>
        [Model.Settings.SearchGrid(Header = "Client BOID", Width = 150)]
        [Display(Name = "Client BOID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        /// <summary>
        /// The four address lines and the pincode are all hidden in the search grid. Their Display
        /// names are just lower-cased property names, which matters only where another view shows
        /// them.
        /// </summary>
        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }

        [Display(Name = "cclientaddress2")]
        [Model.Settings.SearchGrid(Visible = false)]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }

        [Display(Name = "cclientaddress3")]
        [Model.Settings.SearchGrid(Visible = false)]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }

        /// <summary>
        /// Client name is the widest search-grid column at 300, so long names fit where the BOID
        /// column would truncate them.
        /// </summary>
        [Model.Settings.SearchGrid(Header = "Client Name", Width = 300)]
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        /// <summary>
        /// The branch name carries no SearchGrid attribute, while its partner CBRANCHCODE is
        /// explicitly hidden. Any grid behaviour for the name therefore comes from whatever applies
        /// when the attribute is absent.
        /// </summary>
        [Display(Name = "Branch Name")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        [Display(Name = "Family Name")]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set { SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cfamilycode")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        /// <summary>
        /// The status is hidden in the search grid but keeps a readable label, so it still shows
        /// properly in views driven only by Display.
        /// </summary>
        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "Customer Status")]
        public string CCUSTOMERSTATUS
        {
            get { return _CCUSTOMERSTATUS; }
            set { SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "customersubstatus")]
        public string CUSTOMERSUBSTATUS
        {
            get { return _CUSTOMERSUBSTATUS; }
            set { SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cdpstatusdescription")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set { SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "csecondholdername")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cthirdholdername")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "ccustomercategory")]
        public string CCUSTOMERCATEGORY
        {
            get { return _CCUSTOMERCATEGORY; }
            set { SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        /// <summary>
        /// The LD client code is labelled for display and, like branch and family name, has no
        /// SearchGrid setting.
        /// </summary>
        [Display(Name = "LD Client Code")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "CPANCARD")]
        public string CPANCARD
        {
            get { return _CPANCARD; }
            set { SetValue(ref _CPANCARD, value, "CPANCARD"); }
        }

        /// <summary>
        /// The balance is hidden from the search grid. Any currency formatting or rounding of the
        /// double is left to whatever view shows it.
        /// </summary>
        [Model.Settings.SearchGrid(Visible = false)]
        [Display(Name = "NBAL")]
        public double NBAL
        {
            get { return _NBAL; }
            set { SetValue(ref _NBAL, value, "NBAL"); }
        }
        /// <summary>
        /// Neither the nominee nor the guardian properties carry SearchGrid attributes. The second
        /// and third nominee labels simply repeat the property names.
        /// </summary>
        [Display(Name = "NomineeName")]
        public string CNOMINEENAME
        {
            get { return _CNOMINEENAME; }
            set { SetValue(ref _CNOMINEENAME, value, "CNOMINEENAME"); }
        }
        [Display(Name = "GuardianName")]
        public string CGUARDIANNAME
        {
            get { return _CGUARDIANNAME; }
            set { SetValue(ref _CGUARDIANNAME, value, "CGUARDIANNAME"); }
        }
        [Display(Name = "C2ndNOMINEENAME")]
        public string C2ndNOMINEENAME
        {
            get { return _C2ndNOMINEENAME; }
            set { SetValue(ref _C2ndNOMINEENAME, value, "C2ndNOMINEENAME"); }
        }
        [Display(Name = "C2ndGUARDIANNAME")]
        public string C2ndGUARDIANNAME
        {
            get { return _C2ndGUARDIANNAME; }
            set { SetValue(ref _C2ndGUARDIANNAME, value, "C2ndGUARDIANNAME"); }
        }
        [Display(Name = "C3rdNOMINEENAME")]
        public string C3rdNOMINEENAME
        {
            get { return _C3rdNOMINEENAME; }
            set { SetValue(ref _C3rdNOMINEENAME, value, "C3rdNOMINEENAME"); }
        }
        [Display(Name = "C3ndGUARDIANNAME")]
        public string C3rdGUARDIANNAME
        {
            get { return _C3rdGUARDIANNAME; }
            set { SetValue(ref _C3rdGUARDIANNAME, value, "C3rdGUARDIANNAME"); }
        }
        /// <summary>
        /// SearchClientID has neither a Display nor a SearchGrid attribute. Label-driven views fall
        /// back to the raw property name, and automatic generation is not switched off for it.
        /// </summary>
        public string SearchClientID
        {
            get { return _SearchClientID; }
            set { SetValue(ref _SearchClientID, value, "SearchClientID"); }
        }

    }
}
