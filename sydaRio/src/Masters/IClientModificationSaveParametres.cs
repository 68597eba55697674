/*
 * Carries the values used to save a change to a client record, as one flat object with no logic:
 * callers fill its properties and code inside the same assembly reads them back. The fields fall
 * into blocks for the first holder, second and third holders, bank, nominee and guardian, then an
 * Ic-prefixed block for second and third nominees and their guardians, and last a block of file,
 * karta and Aadhaar-related values. Every property is an auto-property with no checks, so the
 * object keeps whatever it is given, including null, empty or malformed text. Only nine properties
 * can be read from outside the assembly.
 */
namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Has no constructor, so every string property starts as null and Transactionno starts at 0
    /// until a caller assigns them. Code that reads this object must cope with properties that were
    /// never set.
    /// </summary>
    public class IClientModificationSaveParametres
    {
        /// <summary>
        /// Each property declared as { internal get; set; } can be set by any caller but read only
        /// by code in the same assembly. Outside code can therefore fill the object but cannot read
        /// the values back.
        /// </summary>
        public string Clientboid { internal get; set; }
        public string Clientclose { internal get; set; }
        public string Clientname { internal get; set; }
        public string Clientshortname { internal get; set; }
        public string Clientfhname { internal get; set; }
        public string Clientadd1 { internal get; set; }
        public string Clientadd2 { internal get; set; }
        public string Clientadd3 { internal get; set; }
        public string Clientadd4 { internal get; set; }
        public string Clientpin { internal get; set; }
        public string Clienttel { internal get; set; }
        public string Clientfax { internal get; set; }
        public string Clientmobile { internal get; set; }
        public string Clientsms { internal get; set; }
        public string Clientemail { internal get; set; }
        public string Clientinst { internal get; set; }
        public string Clientminor { internal get; set; }
        /// <summary>
        /// Dates such as this one are held as plain strings with no parsing or format check.
        /// Whatever reads them must parse the text itself and handle values that do not parse.
        /// </summary>
        public string Clientdob { internal get; set; }
        public string Clientoccupation { internal get; set; }
        public string Clientcommodity { internal get; set; }
        public string Clientauth { internal get; set; }
        public string Clientnonominee { internal get; set; }
        public string Clientfcadd1 { internal get; set; }
        public string Clientfcadd2 { internal get; set; }
        public string Clientfcadd3 { internal get; set; }
        public string Clientfcadd4 { internal get; set; }
        public string Clientfcpin { internal get; set; }
        public string Clientfctel { internal get; set; }
        public string Clientfcfax { internal get; set; }
        public string Clientfctype { internal get; set; }
        public string Clientpan { internal get; set; }
        public string Clientdedstatus { internal get; set; }
        public string Clientregno { internal get; set; }
        public string Clientrefno { internal get; set; }
        public string Clientappdate { internal get; set; }
        public string Clientclosurereason { internal get; set; }
        /// <summary>
        /// The second-holder block repeats only part of the first-holder set: name, fh, PAN,
        /// mobile, sms, email and auth. It has no address, telephone or date-of-birth field here,
        /// and the dates of birth for the second and third holders are kept further down as
        /// Dobsecondholder and Dobthirdholder.
        /// </summary>
        public string Secondname { internal get; set; }
        public string Secondfh { internal get; set; }
        public string Secondpan { internal get; set; }
        public string Secondmobile { internal get; set; }
        public string Secondsms { internal get; set; }
        public string Secondemail { internal get; set; }
        public string Secondauth { internal get; set; }
        /// <summary>
        /// Mirrors the second-holder block field for field, for the third holder.
        /// </summary>
        public string Thirdname { internal get; set; }
        public string Thirdfh { internal get; set; }
        public string Thirdpan { internal get; set; }
        public string Thirdmobile { internal get; set; }
        public string Thirdsms { internal get; set; }
        public string Thirdemail { internal get; set; }
        public string Thirdauth { internal get; set; }
        /// <summary>
        /// Bank details use the same four-line address plus pin layout as the client, nominee and
        /// guardian blocks, with the MICR and IFSC codes stored as strings.
        /// </summary>
        public string Bankaccno { internal get; set; }
        public string Banktype { internal get; set; }
        public string Bankname { internal get; set; }
        public string Bankadd1 { internal get; set; }
        public string Bankadd2 { internal get; set; }
        public string Bankadd3 { internal get; set; }
        public string Bankadd4 { internal get; set; }
        public string Bankpin { internal get; set; }
        public string Bankmicrcode { internal get; set; }
        public string Bankifsccode { internal get; set; }
        /// <summary>
        /// This first nominee block has no Ic prefix, while the second and third nominees are
        /// described further down by Ic2nd and Ic3rd properties.
        /// </summary>
        public string Nomineename { internal get; set; }
        public string Nomineeadd1 { internal get; set; }
        public string Nomineeadd2 { internal get; set; }
        public string Nomineeadd3 { internal get; set; }
        public string Nomineeadd4 { internal get; set; }
        public string Nomineepin { internal get; set; }
        public string Nomineenomineeminor { internal get; set; }
        public string Nomineedob { internal get; set; }
        public string Guardianname { internal get; set; }
        public string Guardianadd1 { internal get; set; }
        public string Guardianadd2 { internal get; set; }
        public string Guardianadd3 { internal get; set; }
        public string Guardianadd4 { internal get; set; }
        public string Guardianpin { internal get; set; }
        /// <summary>
        /// This is the only property that is not a string, so it defaults to 0 rather than null
        /// when left unset.
        /// </summary>
        public int Transactionno { internal get; set; }
        /// <summary>
        /// Unlike its neighbours this property has a public getter, so code outside the assembly
        /// can read it as well as set it.
        /// </summary>
        public string BSDA { get; set; }
        public string Referenceno { internal get; set; }
        public string Rgessflag { internal get; set; }
        /// <summary>
        /// Name-change reasons are kept as one property per holder, so a change to any holder's
        /// name carries its own reason string.
        /// </summary>
        public string Namechangereasonfirstholder { internal get; set; }
        public string Namechangereasonsecondholder { internal get; set; }
        public string Namechangereasonthirdholder { internal get; set; }
        /// <summary>
        /// The type and subtype of the change are free strings. The object itself does not restrict
        /// which values they may hold.
        /// </summary>
        public string Typetobemodified { internal get; set; }
        public string Subtypetobemodified { internal get; set; }
        public string Dobsecondholder { internal get; set; }
        public string Dobthirdholder { internal get; set; }
        public string Alternateemailid { internal get; set; }
        public string Estatement { internal get; set; }
        public string Receiveannualreports { internal get; set; }
        public string Clmodificationclosurereason { internal get; set; }
        /// <summary>
        /// The family flags come in pairs per holder: a plain pair for the first holder, an Sh pair
        /// for the second and a Th pair for the third.
        /// </summary>
        public string Emailidfamilyflag { internal get; set; }
        public string Mobilenumberfamilyflag { internal get; set; }
        public string Shemailidfamilyflag { internal get; set; }
        public string Shmobilenumberfamilyflag { internal get; set; }
        public string Themailidfamilyflag { internal get; set; }
        public string Thmobilenumberfamilyflag { internal get; set; }

        /// <summary>
        /// From here the Sh and Th prefixes mark second-holder and third-holder variants, as in
        /// Shreceiveannualreports and Threceiveannualreports.
        /// </summary>
        public string Saral { internal get; set; }
        public string Proofofaddresssubmitted { internal get; set; }
        public string Positiveconfirmation { internal get; set; }
        public string Shreceiveannualreports { internal get; set; }
        public string Threceiveannualreports { internal get; set; }
        /// <summary>
        /// One Aadhaar value is kept for each of the three holders. The later Ic1st, Ic2nd and
        /// Ic3rd properties hold the nominees' values.
        /// </summary>
        public string Firstholderaadhaar { internal get; set; }
        public string Secondholderaadhaar { internal get; set; }
        public string Thirdholderaadhaar { internal get; set; }

        /// <summary>
        /// The Ic-prefixed block adds alternate emails and extra nominee detail. The first nominee
        /// only gains contact, PAN, Aadhaar and share fields here, because its name and address
        /// already sit in the Nominee block above.
        /// </summary>
        public string Ic2ndaltemailid { internal get; set; }
        public string Ic3rdaltemailid { internal get; set; }
        public string Iccustodialflag { internal get; set; }
        public string Icflagforsharepercentage { internal get; set; }
        /// <summary>
        /// Share percentages are strings, so nothing here checks that they are numbers or that the
        /// three nominees' shares add up to any total.
        /// </summary>
        public string Ic1stnomineesharepercentage { internal get; set; }
        public string Ic1stnomineeaadhaarid { internal get; set; }
        public string Ic1stnomineepan { internal get; set; }
        public string Ic1stnomineentelno { internal get; set; }
        public string Ic1stnomineenemailid { internal get; set; }
        public string Ic1stnomineenmobileno { internal get; set; }
        public string Ic1stguardiantelno { internal get; set; }
        public string Ic1stguardianemailid { internal get; set; }
        public string Ic1stguardianmobileno { internal get; set; }
        /// <summary>
        /// Each of the second and third nominee blocks lists pincode, then address lines from 4
        /// down to 1, then the name, the reverse of the order used in the earlier address blocks.
        /// </summary>
        public string Ic2ndnomineepincode { internal get; set; }
        public string Ic2ndnomineeaddress4 { internal get; set; }
        public string Ic2ndnomineeaddress3 { internal get; set; }
        public string Ic2ndnomineeaddress2 { internal get; set; }
        public string Ic2ndnomineeaddress1 { internal get; set; }
        public string Ic2ndnomineename { internal get; set; }
        public string Ic2ndnomineesharepercentage { internal get; set; }
        public string Ic2ndnomineeaadhaarid { internal get; set; }
        public string Ic2ndnomineepan { internal get; set; }
        public string Ic2ndnomineentelno { internal get; set; }
        public string Ic2ndnomineenemailid { internal get; set; }
        public string Ic2ndnomineenmobileno { internal get; set; }
        public string Ic2ndguardianpincode { internal get; set; }
        public string Ic2ndguardianaddress4 { internal get; set; }
        public string Ic2ndguardianaddress3 { internal get; set; }
        public string Ic2ndguardianaddress2 { internal get; set; }
        public string Ic2ndguardianaddress1 { internal get; set; }
        /// <summary>
        /// The guardian name for a minor second nominee sits inside its own guardian block, and
        /// Icdob2ndminornominee holds that nominee's date of birth as text.
        /// </summary>
        public string Ic2ndminornomineeguardianname { internal get; set; }
        public string Ic2ndguardiantelno { internal get; set; }
        public string Ic2ndguardianemailid { internal get; set; }
        public string Ic2ndguardianmobileno { internal get; set; }
        public string Icdob2ndminornominee { internal get; set; }
        public string Ic3rdnomineepincode { internal get; set; }
        public string Ic3rdnomineeaddress4 { internal get; set; }
        public string Ic3rdnomineeaddress3 { internal get; set; }
        public string Ic3rdnomineeaddress2 { internal get; set; }
        public string Ic3rdnomineeaddress1 { internal get; set; }
        public string Ic3rdnomineename { internal get; set; }
        public string Ic3rdnomineesharepercentage { internal get; set; }
        public string Ic3rdnomineeaadhaarid { internal get; set; }
        public string Ic3rdnomineepan { internal get; set; }
        public string Ic3rdnomineentelno { internal get; set; }
        public string Ic3rdnomineenemailid { internal get; set; }
        public string Ic3rdnomineenmobileno { internal get; set; }
        public string Ic3rdguardianpincode { internal get; set; }
        public string Ic3rdguardianaddress4 { internal get; set; }
        public string Ic3rdguardianaddress3 { internal get; set; }
        public string Ic3rdguardianaddress2 { internal get; set; }
        public string Ic3rdguardianaddress1 { internal get; set; }
        public string Ic3rdminornomineeguardianname { internal get; set; }
        public string Ic3rdguardiantelno { internal get; set; }
        public string Ic3rdguardianemailid { internal get; set; }
        public string Ic3rdguardianmobileno { internal get; set; }
        public string Icdob3rdminornominee { internal get; set; }
        /// <summary>
        /// These two strings sit beside the full second and third guardian blocks. The object holds
        /// both the flags and the guardian details and does not tie one to the other.
        /// </summary>
        public string Ic2ndnomineeguardiansame1st { internal get; set; }
        public string Ic3rdnomineeguardiansame1st { internal get; set; }

        /// <summary>
        /// Ispoamodify and iciscoparcenermodify are strings, not booleans, so their meaning depends
        /// on the text agreed with the reader.
        /// </summary>
        public string Ispoamodify { internal get; set; }
        /// <summary>
        /// Filedirectory and Filename are separate strings. Combining them into a path is left to
        /// the reading code.
        /// </summary>
        public string Filedirectory { internal get; set; }
        public string Filename { internal get; set; }
        /// <summary>
        /// The prefixes in this block, such as in, id and ic, are part of the names only. Every
        /// property here is still a string, including the count and the dates.
        /// </summary>
        public string innumberofcoparcenersormembers { internal get; set; }
        public string iddateofformation { internal get; set; }
        public string inancestralflag { internal get; set; }
        /// <summary>
        /// The karta properties repeat the holder pattern of name, name-change reason, father's
        /// name, gender, date of birth, PAN and Aadhaar for one more person.
        /// </summary>
        public string icnamechangereasonofkarta { internal get; set; }
        public string icnameofkarta { internal get; set; }
        public string icfathersnameofkarta { internal get; set; }
        public string ingenderofkarta { internal get; set; }
        public string iddobofkarta { internal get; set; }
        public string icpanofkarta { internal get; set; }
        public string inaadhaarofkarta { internal get; set; }
        public string icupiid { internal get; set; }
        public string icaadhaarauthenticatedwithuidai { internal get; set; }
        public string icreasonfornonupdationofaadhaar { internal get; set; }
        public string icshaadhaarauthwithuidai { internal get; set; }
        public string icshreasonfornonupofaadhaar { internal get; set; }
        public string icthaadhaarauthwithuidai { internal get; set; }
        public string icthreasonfornonupofaadhaar { internal get; set; }
        /// <summary>
        /// The document received date is stored as text like the other dates in this class.
        /// </summary>
        public string iddocumentreceiveddate { internal get; set; }
        public string iciscoparcenermodify { internal get; set; }
        public string iccoparcenerfile { internal get; set; }
        /// <summary>
        /// This property and the seven icvid properties after it have public getters. Together with
        /// BSDA, these are the nine values that code outside the assembly can read.
        /// </summary>
        public string icgsecidtflag { get; set; }
        /// <summary>
        /// One icvid property exists for the karta, for each of the three holders and for each of
        /// the three nominees.
        /// </summary>
        public string icvidkarta { get; set; }
        public string icvidfirstholder { get; set; }
        public string icvidsecondholder { get; set; }
        public string icvidthirdholder { get; set; }
        public string icvidfirstnominee { get; set; }
        public string icvidsecondnominee { get; set; }
        public string icvidthirdnominee { get; set; }
    }
}
