/*
// FILE NAME        : DALDARA_ClientMaster.cs
// FILE DESCRIPTION : To Manage Client Master
*/
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : DALDARA_Connection
    {
        /////////////////////////////////
        /// Public Area
        /////////////////////////////////
        #region Public Area
        public string Clientmaster_ErrorMessage = string.Empty;
        #endregion Public Area
        /////////////////////////////////
        ///  Private Area
        /////////////////////////////////
        #region Private Area
        private DataTable ClientTable = new DataTable();

        /// <summary>
        /// Each table field gets its own new, empty DataTable when an instance is built, so two
        /// instances never share rows, and each table has no columns until other code defines or
        /// fills it.
        /// </summary>
        DataTable BranchTable = new DataTable();
        /// <summary>
        /// The message fields below each call Support.StringTable.ReadString(205) in their own
        /// initializer. That is seven reads per constructed instance, and they all start with
        /// identical text until code reassigns one.
        /// </summary>
        string addressError = Support.StringTable.ReadString(205);
        /// <summary>
        /// GroupTable, like BranchTable, is created per instance and is not tied to any property in
        /// this class. Its contents depend entirely on whatever code later loads it.
        /// </summary>
        DataTable GroupTable = new DataTable();
        string ResultMessage = Support.StringTable.ReadString(205);
        DataTable ContactTable = new DataTable();
        string DetailMessage = Support.StringTable.ReadString(205);
        DataTable DetailTable = new DataTable();
        string HistoryMessage = Support.StringTable.ReadString(205);
        DataTable DocumentTable = new DataTable();
        /// <summary>
        /// The filter strings start as empty strings rather than null, so length checks or instance
        /// method calls on them work before anything is assigned.
        /// </summary>
        string FilterField = string.Empty;
        string Filter = string.Empty;
        string FilterOperator = string.Empty;
        /// <summary>
        /// These plain contact strings are separate storage from the public properties below.
        /// Setting Address or Email here does not change icclientaddress1 or icemailaddress, which
        /// live in the TextValue slots.
        /// </summary>
        string Address = string.Empty;
        string City = string.Empty;
        string PostalCode = string.Empty;
        string Phone = string.Empty;
        string Email = string.Empty;
        string Website = string.Empty;
        string ContactName = string.Empty;
        string Notes = string.Empty;
        /// <summary>
        /// Status is also independent of icclientstatus and incustomerstatuscode. Reading one after
        /// writing another returns whatever that field last held.
        /// </summary>
        string Status = string.Empty;

        /// <summary>
        /// FamilyTable is private and, like the other tables, starts empty for each new instance.
        /// </summary>
        private DataTable FamilyTable = new DataTable();

        /// <summary>
        /// clientError and contactError start from the same string-table entry 205 as the earlier
        /// message fields, so they compare equal until one of them is changed.
        /// </summary>
        private string clientError = Support.StringTable.ReadString(205);
        private string contactError = Support.StringTable.ReadString(205);

        /// <summary>
        /// LastError also begins with entry 205 text. A caller cannot tell from its value alone
        /// whether anything has written to it since construction.
        /// </summary>
        private string LastError = Support.StringTable.ReadString(205);

        #endregion Private Area
        /////////////////////////////////
        /// Constructor Area
        /////////////////////////////////
        #region Constructor Area
        public DALDARA_ClientMaster()
        {
        }

        #endregion  Constructor Area
        //////////////////////////////////
        /// Propereties Area
        ///////////////////////////////////
        #region Propereties Area

        public string infirmnumber
        {
            // infirmnumber is a pass-through to slot TextValue001. The getter returns what the
            // slot holds and the setter writes the value straight into it, adding no trimming,
            // validation or null handling of its own.
            get { return TextValue001; }
            set { TextValue001 = value; }
        }

        /// <summary>
        /// From here on, each property maps to the next TextValue slot in declaration order,
        /// icclientboid at 002 through icomitbill at 096. Checked one by one, no two properties use
        /// the same slot. A new property needs an unused number such as 097, because reusing one
        /// would make two names read and write the same value.
        /// </summary>
        public string icclientboid
        {
            get { return TextValue002; }
            set { TextValue002 = value; }
        }
        public string icbranchcode
        {
            get { return TextValue003; }
            set { TextValue003 = value; }
        }
        public string icldclientcode
        {
            get { return TextValue004; }
            set { TextValue004 = value; }
        }
        public string icfamilycode
        {
            get { return TextValue005; }
            set { TextValue005 = value; }
        }
        public string icdpinternalreferenceno
        {
            get { return TextValue006; }
            set { TextValue006 = value; }
        }
        /// <summary>
        /// Because every property is a thin alias, setting icclientname and then reading
        /// TextValue007 yields the same string. Code that reaches the slots by number and code that
        /// uses these names share one state.
        /// </summary>
        public string icclientname
        {
            get { return TextValue007; }
            set { TextValue007 = value; }
        }
        public string icclientstatus
        {
            get { return TextValue008; }
            set { TextValue008 = value; }
        }
        public string icusername
        {
            get { return TextValue009; }
            set { TextValue009 = value; }
        }
        public string incustomercategorycode
        {
            get { return TextValue010; }
            set { TextValue010 = value; }
        }
        public string incustomerstatuscode
        {
            get { return TextValue011; }
            set { TextValue011 = value; }
        }
        public string incustomersubstatuscode
        {
            get { return TextValue012; }
            set { TextValue012 = value; }
        }
        public string icclientshortname
        {
            get { return TextValue013; }
            set { TextValue013 = value; }
        }
        public string incustomeroccupation
        {
            get { return TextValue014; }
            set { TextValue014 = value; }
        }
        public string icfatherhusbandname
        {
            get { return TextValue015; }
            set { TextValue015 = value; }
        }
        public string icclientaddress1
        {
            get { return TextValue016; }
            set { TextValue016 = value; }
        }
        public string icclientaddress2
        {
            get { return TextValue017; }
            set { TextValue017 = value; }
        }
        public string icclientaddress3
        {
            get { return TextValue018; }
            set { TextValue018 = value; }
        }
        public string icclientaddress4
        {
            get { return TextValue019; }
            set { TextValue019 = value; }
        }
        public string icclientpincode
        {
            get { return TextValue020; }
            set { TextValue020 = value; }
        }
        public string icclienttelephoneno
        {
            get { return TextValue021; }
            set { TextValue021 = value; }
        }
        public string icclientfaxno
        {
            get { return TextValue022; }
            set { TextValue022 = value; }
        }
        public string icclientmobileno
        {
            get { return TextValue023; }
            set { TextValue023 = value; }
        }
        /// <summary>
        /// Dates such as idaccountopeningdate and idaccountclosuredate are held as strings. Their
        /// format is whatever the caller sets, and nothing here parses them, so an invalid date
        /// stays a plain string until other code converts it.
        /// </summary>
        public string idaccountopeningdate
        {
            get { return TextValue024; }
            set { TextValue024 = value; }
        }
        public string idaccountclosuredate
        {
            get { return TextValue025; }
            set { TextValue025 = value; }
        }
        /// <summary>
        /// Flags such as icsmsflag and icpoaflag are strings, not bools, so any text can be stored.
        /// Which values count as set is decided only by code that reads the slot.
        /// </summary>
        public string icsmsflag
        {
            get { return TextValue026; }
            set { TextValue026 = value; }
        }
        public string icmapin
        {
            get { return TextValue027; }
            set { TextValue027 = value; }
        }
        public string icpoaflag
        {
            get { return TextValue028; }
            set { TextValue028 = value; }
        }
        public string iccorrespondingbpid
        {
            get { return TextValue029; }
            set { TextValue029 = value; }
        }
        public string icaddresspreference
        {
            get { return TextValue030; }
            set { TextValue030 = value; }
        }
        public string icitpannumber
        {
            get { return TextValue031; }
            set { TextValue031 = value; }
        }
        public string icnomineegaurdian
        {
            get { return TextValue032; }
            set { TextValue032 = value; }
        }
        public string icstangdinginstruction
        {
            get { return TextValue033; }
            set { TextValue033 = value; }
        }
        public string icemailaddress
        {
            get { return TextValue034; }
            set { TextValue034 = value; }
        }
        /// <summary>
        /// iddateofbirth at 035 and idrbiapprovaldate at 037 follow the same string-only rule as
        /// the account dates at 024 and 025.
        /// </summary>
        public string iddateofbirth
        {
            get { return TextValue035; }
            set { TextValue035 = value; }
        }
        public string icrbireferenceno
        {
            get { return TextValue036; }
            set { TextValue036 = value; }
        }
        public string idrbiapprovaldate
        {
            get { return TextValue037; }
            set { TextValue037 = value; }
        }
        public string icsebirocregistrationno
        {
            get { return TextValue038; }
            set { TextValue038 = value; }
        }
        public string ictaxdeductionstatus
        {
            get { return TextValue039; }
            set { TextValue039 = value; }
        }
        public string icbenstatuschangereason
        {
            get { return TextValue040; }
            set { TextValue040 = value; }
        }
        /// <summary>
        /// The bank block runs in consecutive slots from 041 to 049: account number, account type,
        /// name, four address lines, pincode and micrcode. Code that copies bank data by slot range
        /// can rely on that span.
        /// </summary>
        public string icbankaccountnumber
        {
            get { return TextValue041; }
            set { TextValue041 = value; }
        }
        public string inbankaccounttype
        {
            get { return TextValue042; }
            set { TextValue042 = value; }
        }
        public string icbankname
        {
            get { return TextValue043; }
            set { TextValue043 = value; }
        }
        public string icbankaddress1
        {
            get { return TextValue044; }
            set { TextValue044 = value; }
        }
        public string icbankaddress2
        {
            get { return TextValue045; }
            set { TextValue045 = value; }
        }
        public string icbankaddress3
        {
            get { return TextValue046; }
            set { TextValue046 = value; }
        }
        public string icbankaddress4
        {
            get { return TextValue047; }
            set { TextValue047 = value; }
        }
        public string icbankpincode
        {
            get { return TextValue048; }
            set { TextValue048 = value; }
        }
        public string icbankmicrcode
        {
            get { return TextValue049; }
            set { TextValue049 = value; }
        }
        /// <summary>
        /// Second and third holder fields come in sh/th pairs from 050 to 063. The names are at 050
        /// and 052 with their fatherhusbandname fields at 051 and 053, then email at 054/055,
        /// mobile at 056/057, mapin at 058/059, SMS flags at 060/061 and itpannumber at 062/063.
        /// </summary>
        public string icsecondholdername
        {
            get { return TextValue050; }
            set { TextValue050 = value; }
        }
        public string icshfatherhusbandname
        {
            get { return TextValue051; }
            set { TextValue051 = value; }
        }
        public string icthirdholdername
        {
            get { return TextValue052; }
            set { TextValue052 = value; }
        }
        public string icthfatherhusbandname
        {
            get { return TextValue053; }
            set { TextValue053 = value; }
        }
        public string icshemail
        {
            get { return TextValue054; }
            set { TextValue054 = value; }
        }
        public string icthemail
        {
            get { return TextValue055; }
            set { TextValue055 = value; }
        }
        public string icshmobileno
        {
            get { return TextValue056; }
            set { TextValue056 = value; }
        }
        public string icthmobileno
        {
            get { return TextValue057; }
            set { TextValue057 = value; }
        }
        public string icshmapin
        {
            get { return TextValue058; }
            set { TextValue058 = value; }
        }
        public string icthmapin
        {
            get { return TextValue059; }
            set { TextValue059 = value; }
        }
        /// <summary>
        /// SecondHolderSmsFlag and ThirdHolderSmsFlag use a different naming style but still sit in
        /// the consecutive slots 060 and 061, between the mapin pair and the itpannumber pair.
        /// </summary>
        public string SecondHolderSmsFlag
        {
            get { return TextValue060; }
            set { TextValue060 = value; }
        }
        public string ThirdHolderSmsFlag
        {
            get { return TextValue061; }
            set { TextValue061 = value; }
        }
        public string icshitpannumber
        {
            get { return TextValue062; }
            set { TextValue062 = value; }
        }
        public string icthitpannumber
        {
            get { return TextValue063; }
            set { TextValue063 = value; }
        }
        /// <summary>
        /// The icforcorr group fills 064 to 070: four address lines at 064–067, then pincode 068,
        /// phone 069 and fax 070. It is separate from the main client address at 016–020.
        /// </summary>
        public string icforcorraddress1
        {
            get { return TextValue064; }
            set { TextValue064 = value; }
        }
        public string icforcorraddress2
        {
            get { return TextValue065; }
            set { TextValue065 = value; }
        }
        public string icforcorraddress3
        {
            get { return TextValue066; }
            set { TextValue066 = value; }
        }
        public string icforcorraddress4
        {
            get { return TextValue067; }
            set { TextValue067 = value; }
        }
        public string icforcorrpincode
        {
            get { return TextValue068; }
            set { TextValue068 = value; }
        }
        public string icforcorrphoneno
        {
            get { return TextValue069; }
            set { TextValue069 = value; }
        }
        public string icforcorrfaxno
        {
            get { return TextValue070; }
            set { TextValue070 = value; }
        }
        /// <summary>
        /// The guardian block takes 071 to 076 (name, four address lines, pincode), and the nominee
        /// block takes the same shape at 077 to 082.
        /// </summary>
        public string icguardianname
        {
            get { return TextValue071; }
            set { TextValue071 = value; }
        }
        public string icguardianaddress1
        {
            get { return TextValue072; }
            set { TextValue072 = value; }
        }
        public string icguardianaddress2
        {
            get { return TextValue073; }
            set { TextValue073 = value; }
        }
        public string icguardianaddress3
        {
            get { return TextValue074; }
            set { TextValue074 = value; }
        }
        public string icguardianaddress4
        {
            get { return TextValue075; }
            set { TextValue075 = value; }
        }
        public string icguardianpincode
        {
            get { return TextValue076; }
            set { TextValue076 = value; }
        }
        public string icnomineename
        {
            get { return TextValue077; }
            set { TextValue077 = value; }
        }
        public string icnomineeaddress1
        {
            get { return TextValue078; }
            set { TextValue078 = value; }
        }
        public string icnomineeaddress2
        {
            get { return TextValue079; }
            set { TextValue079 = value; }
        }
        public string icnomineeaddress3
        {
            get { return TextValue080; }
            set { TextValue080 = value; }
        }
        public string icnomineeaddress4
        {
            get { return TextValue081; }
            set { TextValue081 = value; }
        }
        public string icnomineepincode
        {
            get { return TextValue082; }
            set { TextValue082 = value; }
        }
        /// <summary>
        /// idguardiandob sits at 083, after the nominee block, so guardian data is split between
        /// 071–076 and 083. Copying only the guardian range would leave the date behind.
        /// </summary>
        public string idguardiandob
        {
            get { return TextValue083; }
            set { TextValue083 = value; }
        }
        /// <summary>
        /// The three sign fields use slots 084, 085 and 086 for the first, second and third holder
        /// in that order, and are stored as strings like every other property here.
        /// </summary>
        public string inautorisedsign
        {
            get { return TextValue084; }
            set { TextValue084 = value; }
        }
        public string inshauthorisedsign
        {
            get { return TextValue085; }
            set { TextValue085 = value; }
        }
        public string inthauthorisedsign
        {
            get { return TextValue086; }
            set { TextValue086 = value; }
        }

        /// <summary>
        /// icnomineeminor at 087 and idnommindob at 088 are stored independently. Nothing here
        /// links the date to the minor flag, so keeping them consistent is up to the code that sets
        /// them.
        /// </summary>
        public string icnomineeminor
        {
            get { return TextValue087; }
            set { TextValue087 = value; }
        }
        public string idnommindob
        {
            get { return TextValue088; }
            set { TextValue088 = value; }
        }
        /// <summary>
        /// icfiledirectory at 089 and icfilename at 090 are kept apart, and this class never joins
        /// them into a path. Any separator must come from the code that combines them.
        /// </summary>
        public string icfiledirectory
        {
            get { return TextValue089; }
            set { TextValue089 = value; }
        }
        public string icfilename
        {
            get { return TextValue090; }
            set { TextValue090 = value; }
        }

        /// <summary>
        /// icsmsfile at 091 is a separate slot from icfilename, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string icsmsfile
        {
            get { return TextValue091; }
            set { TextValue091 = value; }
        }

        /// <summary>
        /// The three speede fields take 092 to 094. idspeedeactdate is again a string date with no
        /// format check.
        /// </summary>
        public string icspeedepassuser
        {
            get { return TextValue092; }
            set { TextValue092 = value; }
        }
        public string icspeedescuser
        {
            get { return TextValue093; }
            set { TextValue093 = value; }
        }
        public string idspeedeactdate
        {
            get { return TextValue094; }
            set { TextValue094 = value; }
        }
        /// <summary>
        /// inbillingfrequency at 095 is a string even though its value may be numeric. Conversion,
        /// and handling of empty or non-numeric text, is left to the reader of the slot.
        /// </summary>
        public string inbillingfrequency
        {
            get { return TextValue095; }
            set { TextValue095 = value; }
        }
        /// <summary>
        /// icomitbill uses 096, the highest slot in this class. Reordering these declarations
        /// changes nothing for callers, but changing a slot number changes which stored value a
        /// name returns.
        /// </summary>
        public string icomitbill
        {
            get { return TextValue096; }
            set { TextValue096 = value; }
        }

        #endregion Propereties Area
    }
}
