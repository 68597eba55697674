/*
 * Gives readable names to a run of numbered string slots, TextValue097 through TextValue199, so
 * callers can read and set client flags and nominee and guardian details by name. Every property
 * is a plain pass-through: the getter returns its slot and the setter writes it, with no checks,
 * trimming or conversion. A value written by name and one written by slot number are therefore the
 * same value. Each property maps to exactly one slot, each slot in the range is used once, and no
 * call order is required.
 */
using sydaRio.Class.Utility;
using System.Data.SqlClient;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : DALDARA_Connection
    {
        #region Private Variables
        #endregion
        #region Public Variables
        /// <summary>
        /// From here the slot number rises by one per property, so a property's slot is 97 plus its
        /// zero-based position in this list; for example inrateofinterest, the fourth entry, sits
        /// at 97 + 3 = 100. Pointing a new property at a slot already used here would make the two
        /// names overwrite each other.
        /// </summary>
        public string icomittransactionstatement { get => TextValue097; set => TextValue097 = value; }
        public string icomitboholdingstatement {get => TextValue098; set => TextValue098 = value; }
        public string icfinancetransfer {get => TextValue099; set => TextValue099 = value; }
        /// <summary>
        /// Although the name suggests a number, the value stays a string; an empty, null or
        /// non-numeric string is stored as given, and nothing here parses it.
        /// </summary>
        public string inrateofinterest { get => TextValue100; set => TextValue100 = value; }
        public string inadvanceamount { get => TextValue101; set => TextValue101 = value; }
        public string inentrymethod {get => TextValue102; set => TextValue102 = value; }
        public string icpoafile {get => TextValue103; set => TextValue103 = value; }
        public string icremifile {get => TextValue104; set => TextValue104 = value; }
        public string icnonominee {get => TextValue105; set => TextValue105 = value; }
        public string icgroupcode {get => TextValue106; set => TextValue106 = value; }
        public string icifsccode { get => TextValue107; set => TextValue107 = value; }
        public string icrgess { get => TextValue108; set => TextValue108 = value; }
        public string BsdaFlag { get => TextValue109; set => TextValue109 = value; }
        /// <summary>
        /// The ic, icsh and icth prefixes recur as a trio below for annual reports, email and
        /// mobile family flags, and kra flags, and each member of a trio has its own slot. Setting
        /// one holder's flag never touches another's.
        /// </summary>
        public string icaadhaarcard {get => TextValue110; set => TextValue110 = value; }
        public string icshaadhaarcard {get => TextValue111; set => TextValue111 = value; }
        public string icthaadhaarcard {get => TextValue112; set => TextValue112 = value; }
        public string iccommodityflag {get => TextValue113; set => TextValue113 = value; }
        public string icalternateemailid {get => TextValue114; set => TextValue114 = value; }
        public string icautopledgeindicator {get => TextValue115; set => TextValue115 = value; }
        public string icestatement {get => TextValue116; set => TextValue116 = value; }
        public string icreceiveannualreports {get => TextValue117; set => TextValue117 = value; }
        public string icemailidfamilyflag { get => TextValue118; set => TextValue118 = value; }
        public string icmobilenumberfamilyflag {get => TextValue119; set => TextValue119 = value; }
        public string icsaral { get => TextValue120; set => TextValue120 = value; }
        public string icproofofaddresssubmitted {get => TextValue121; set => TextValue121 = value; }
        public string icpositiveconfirmation {get => TextValue122; set => TextValue122 = value; }
        public string icshreceiveannualreports {get => TextValue123; set => TextValue123 = value; }
        /// <summary>
        /// Dates such as idshdob, ThDob and the minor nominee birth dates are plain strings with no
        /// format or range enforced, so a later read returns exactly the text a caller wrote.
        /// </summary>
        public string idshdob { get => TextValue124; set => TextValue124 = value; }
        public string icshemailidfamilyflag {get => TextValue125; set => TextValue125 = value; }
        public string icshmobilenumberfamilyflag {get => TextValue126; set => TextValue126 = value; }
        public string icthreceiveannualreports {get => TextValue127; set => TextValue127 = value; }
        public string ThDob { get => TextValue128; set => TextValue128 = value; }
        public string icthemailidfamilyflag {get => TextValue129; set => TextValue129 = value; }
        public string icthmobilenumberfamilyflag {get => TextValue130; set => TextValue130 = value; }
        public string icecsflag { get => TextValue131; set => TextValue131 = value; }
        /// <summary>
        /// The freeze flag and its reason live in separate slots, 132 and 133. Setting one leaves
        /// the other unchanged, so clearing the flag through this property does not clear the
        /// reason.
        /// </summary>
        public string icbackofficefreeze {get => TextValue132; set => TextValue132 = value; }
        public string icbackofficefreezereason {get => TextValue133; set => TextValue133 = value; }
        public string ickraregisterdflag {get => TextValue134; set => TextValue134 = value; }
        public string icdisissueflag {get => TextValue135; set => TextValue135 = value; }
        public string icfaxindeminityflag {get => TextValue136; set => TextValue136 = value; }
        public string icshkraregisterdflag {get => TextValue137; set => TextValue137 = value; }
        public string icthkraregisterdflag {get => TextValue138; set => TextValue138 = value; }
        public string Iccustodialflag {get => TextValue139; set => TextValue139 = value; }
        public string Ic2ndaltemailid {get => TextValue140; set => TextValue140 = value; }
        public string Ic3rdaltemailid { get => TextValue141; set => TextValue141 = value; }
        /// <summary>
        /// The 2nd and 3rd nominee entries mirror each other. Names and guardian names take slots
        /// 142 to 145, minor dates of birth 146 and 147, and the two guardian-same-as-1st values
        /// 149 and 150.
        /// </summary>
        public string Ic2ndnomineename {get => TextValue142; set => TextValue142 = value; }
        public string Ic2ndminornomineeguardianname {get => TextValue143; set => TextValue143 = value; }
        public string Ic3rdnomineename { get => TextValue144; set => TextValue144 = value; }
        public string Ic3rdminornomineeguardianname {get => TextValue145; set => TextValue145 = value; }
        public string Iddob2ndminornominee {get => TextValue146; set => TextValue146 = value; }
        public string Iddob3rdminornominee { get => TextValue147; set => TextValue147 = value; }
        public string Inflagforsharepercentage {get => TextValue148; set => TextValue148 = value; }
        public string In2ndnomineeguardiansame1st {get => TextValue149; set => TextValue149 = value; }
        public string In3rdnomineeguardiansame1st {get => TextValue150; set => TextValue150 = value; }
        /// <summary>
        /// Each address block is four lines plus a pincode in five consecutive slots: 2nd guardian
        /// 151 to 155, 2nd nominee 156 to 160, 3rd guardian 161 to 165 and 3rd nominee 166 to 170.
        /// </summary>
        public string Ic2ndguardianaddress1 {get => TextValue151; set => TextValue151 = value; }
        public string Ic2ndguardianaddress2 {get => TextValue152; set => TextValue152 = value; }
        public string Ic2ndguardianaddress3 {get => TextValue153; set => TextValue153 = value; }
        public string Ic2ndguardianaddress4 {get => TextValue154; set => TextValue154 = value; }
        public string Ic2ndguardianpincode {get => TextValue155; set => TextValue155 = value; }
        public string Ic2ndnomineeaddress1 {get => TextValue156; set => TextValue156 = value; }
        public string Ic2ndnomineeaddress2 {get => TextValue157; set => TextValue157 = value; }
        public string Ic2ndnomineeaddress3 { get => TextValue158; set => TextValue158 = value; }
        public string Ic2ndnomineeaddress4 {get => TextValue159; set => TextValue159 = value; }
        public string Ic2ndnomineepincode {get => TextValue160; set => TextValue160 = value; }
        public string Ic3rdguardianaddress1 {get => TextValue161; set => TextValue161 = value; }
        public string Ic3rdguardianaddress2 {get => TextValue162; set => TextValue162 = value; }
        public string Ic3rdguardianaddress3 { get => TextValue163; set => TextValue163 = value; }
        public string Ic3rdguardianaddress4 {get => TextValue164; set => TextValue164 = value; }
        public string Ic3rdguardianpincode {get => TextValue165; set => TextValue165 = value; }
        public string Ic3rdnomineeaddress1 {get => TextValue166; set => TextValue166 = value; }
        public string Ic3rdnomineeaddress2 {get => TextValue167; set => TextValue167 = value; }
        public string Ic3rdnomineeaddress3 {get => TextValue168; set => TextValue168 = value; }
        public string Ic3rdnomineeaddress4 { get => TextValue169; set => TextValue169 = value; }
        public string Ic3rdnomineepincode {get => TextValue170; set => TextValue170 = value; }
        /// <summary>
        /// The three share percentages sit in slots 171 to 173 as independent strings. Nothing here
        /// relates them to each other or to Inflagforsharepercentage, so writing one does not
        /// adjust the others.
        /// </summary>
        public string Ic1stnomineesharepercentage{get => TextValue171; set => TextValue171 = value; }
        public string Ic2ndnomineesharepercentage {get => TextValue172; set => TextValue172 = value; }
        public string Ic3rdnomineesharepercentage {get => TextValue173; set => TextValue173 = value; }
        /// <summary>
        /// Identifiers come in aadhaar and PAN pairs for each nominee: 1st at 174 and 175, 2nd at
        /// 176 and 177, and 3rd at 178 and 179.
        /// </summary>
        public string Ic1stnomineeaadhaarid {get => TextValue174; set => TextValue174 = value; }
        public string Ic1stnomineepan { get => TextValue175; set => TextValue175 = value; }
        public string Ic2ndnomineeaadhaarid {get => TextValue176; set => TextValue176 = value; }
        public string Ic2ndnomineepan { get => TextValue177; set => TextValue177 = value; }
        public string Ic3rdnomineeaadhaarid {get => TextValue178; set => TextValue178 = value; }
        public string Ic3rdnomineepan {get => TextValue179; set => TextValue179 = value; }
        /// <summary>
        /// Contact details repeat as mobile, telephone and email triples. Nominees 1st to 3rd take
        /// slots 180 to 188, so the nth nominee's mobile is at 180 + 3 × (n − 1); for example the
        /// 3rd nominee's mobile is at 186.
        /// </summary>
        public string In1stnomineenmobileno {get => TextValue180; set => TextValue180 = value; }
        public string Ic1stnomineentelno {get => TextValue181; set => TextValue181 = value; }
        public string Ic1stnomineenemailid {get => TextValue182; set => TextValue182 = value; }
        public string In2ndnomineenmobileno {get => TextValue183; set => TextValue183 = value; }
        public string Ic2ndnomineentelno {get => TextValue184; set => TextValue184 = value; }
        public string Ic2ndnomineenemailid {get => TextValue185; set => TextValue185 = value; }
        public string In3rdnomineenmobileno {get => TextValue186; set => TextValue186 = value; }
        public string Ic3rdnomineentelno {get => TextValue187; set => TextValue187 = value; }
        public string Ic3rdnomineenemailid { get => TextValue188; set => TextValue188 = value; }
        /// <summary>
        /// Guardian contacts follow the same triple pattern starting at slot 189, so the nth
        /// guardian's mobile is at 189 + 3 × (n − 1); for example the 2nd guardian's mobile is at
        /// 192 and its email at 194.
        /// </summary>
        public string In1stguardianmobileno {get => TextValue189; set => TextValue189 = value; }
        public string Ic1stguardiantelno {get => TextValue190; set => TextValue190 = value; }
        public string Ic1stguardianemailid { get => TextValue191; set => TextValue191 = value; }
        public string In2ndguardianmobileno {get => TextValue192; set => TextValue192 = value; }
        public string Ic2ndguardiantelno {get => TextValue193; set => TextValue193 = value; }
        public string Ic2ndguardianemailid {get => TextValue194; set => TextValue194 = value; }
        public string In3rdguardianmobileno {get => TextValue195; set => TextValue195 = value; }
        public string Ic3rdguardiantelno {get => TextValue196; set => TextValue196 = value; }
        public string Ic3rdguardianemailid {get => TextValue197; set => TextValue197 = value; }
        /// <summary>
        /// Iccategory at 198 and Inaicode at 199 sit after the contact triples and belong to no
        /// nominee or guardian group.
        /// </summary>
        public string Iccategory {get => TextValue198; set => TextValue198 = value; }
        /// <summary>
        /// Inaicode takes slot 199, the last in the run that starts at 097, so the 103 properties
        /// fill the 103 slots with no gaps and no slot shared.
        /// </summary>
        public string Inaicode {get => TextValue199; set => TextValue199 = value; } 
        #endregion
    }
}
