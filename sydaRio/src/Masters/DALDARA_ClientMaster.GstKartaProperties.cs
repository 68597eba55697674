/*
 * Adds 33 string properties to the partial DALDARA_ClientMaster, and each one passes straight
 * through to an inherited TextValue slot of the DALDARA_Connection base. No state lives here.
 * Reading a property returns the slot's current content, so writing through the property and
 * writing to the same TextValue from base or other code are the same change. Setters hand values
 * straight on, null included, with no trimming, checks or conversion.
 */
namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster: sydaRio.Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// These properties keep no fields of their own; each one reads and writes a numbered
        /// TextValue slot in DALDARA_Connection, here TextValue200 to TextValue232 in order. Two
        /// properties sharing a slot would overwrite each other, so a new property needs an unused
        /// number.
        /// </summary>
        public string Icclientstate { get { return TextValue200; } set { TextValue200 = value; } }
        /// <summary>
        /// The slot number in a property, not its place in this list, decides where its value
        /// lives. Moving lines changes nothing, but changing a number moves the data to another
        /// slot.
        /// </summary>
        public string Icclientgstno { get { return TextValue201; } set { TextValue201 = value; } }
        public string Icclientservicestate { get { return TextValue202; } set { TextValue202 = value; } }
        public string Icforcorrstate { get { return TextValue203; } set { TextValue203 = value; } }
        public string innumberofcoparcenersormembers { get { return TextValue204; } set { TextValue204 = value; } }
        /// <summary>
        /// Nothing here parses or formats values. Any text that is set, such as " 12 ", comes back
        /// unchanged with its spaces, so any number or other format is fixed by whoever sets it.
        /// </summary>
        public string iddateofformation { get { return TextValue205; } set { TextValue205 = value; } }
        public string inancestralflag { get { return TextValue206; } set { TextValue206 = value; } }
        public string KartaName { get { return TextValue207; } set { TextValue207 = value; } }
        public string icfathersnameofkarta { get { return TextValue208; } set { TextValue208 = value; } }
        public string ingenderofkarta { get { return TextValue209; } set { TextValue209 = value; } }
        public string iddobofkarta { get { return TextValue210; } set { TextValue210 = value; } }
        public string icpanofkarta { get { return TextValue211; } set { TextValue211 = value; } }
        public string inaadhaarofkarta { get { return TextValue212; } set { TextValue212 = value; } }
        public string icupiid { get { return TextValue213; } set { TextValue213 = value; } }
        /// <summary>
        /// These six properties fill slots 214 to 219 in pairs by prefix: ic uses 214 and 215, icsh
        /// uses 216 and 217, and icth uses 218 and 219.
        /// </summary>
        public string icaadhaarauthenticatedwithuidai { get { return TextValue214; } set { TextValue214 = value; } }
        public string icreasonfornonupdationofaadhaar { get { return TextValue215; } set { TextValue215 = value; } }
        public string icshaadhaarauthwithuidai { get { return TextValue216; } set { TextValue216 = value; } }
        public string icshreasonfornonupofaadhaar { get { return TextValue217; } set { TextValue217 = value; } }
        public string icthaadhaarauthwithuidai { get { return TextValue218; } set { TextValue218 = value; } }
        public string icthreasonfornonupofaadhaar { get { return TextValue219; } set { TextValue219 = value; } }
        public string iccoparcenerfile { get { return TextValue220; } set { TextValue220 = value; } }
        public string iccgeneralremarks { get { return TextValue221; } set { TextValue221 = value; } }
        public string inckycrefno { get { return TextValue222; } set { TextValue222 = value; } }
        public string inshckycrefno { get { return TextValue223; } set { TextValue223 = value; } }
        public string inthckycrefno { get { return TextValue224; } set { TextValue224 = value; } }
        public string icgsecidtflag { get { return TextValue225; } set { TextValue225 = value; } }
        /// <summary>
        /// Slots 226 to 232 run in sequence, and 232 is the highest this part uses. A property
        /// added after icvidthirdnominee needs a number outside 200 to 232, and that number should
        /// first be checked against other uses of the same slot.
        /// </summary>
        public string icvidkarta { get { return TextValue226; } set { TextValue226 = value; } }
        public string icvidfirstholder { get { return TextValue227; } set { TextValue227 = value; } }
        public string icvidsecondholder { get { return TextValue228; } set { TextValue228 = value; } }
        public string icvidthirdholder { get { return TextValue229; } set { TextValue229 = value; } }
        public string icvidfirstnominee { get { return TextValue230; } set { TextValue230 = value; } }
        public string icvidsecondnominee { get { return TextValue231; } set { TextValue231 = value; } }
        public string icvidthirdnominee { get { return TextValue232; } set { TextValue232 = value; } }
    }
}
