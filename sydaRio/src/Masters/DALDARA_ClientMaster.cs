/*
 * Declares a sealed class, derived from DALDARA_Connection, that holds state in fields only: two
 * integers (IntValue1 and ClientId), an optional pair of dates (StartDate and EndDate), 232 string
 * fields (TextValue001 through TextValue232), and seven static Action delegates. None of the
 * fields has an initializer, so a new instance starts with integers at 0 and every date and string
 * null. The static delegates start null once for the whole application domain. Instance fields
 * belong to one object. The CachedAction fields are shared by every instance and every thread, so
 * a value written through one object is seen through all others.
 */
namespace sydaRio.Class.Masters
{
    using System;
    using Oracle.ManagedDataAccess.Client;

    public sealed partial class DALDARA_ClientMaster : sydaRio.Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// Starts at 0. Integer arithmetic is unchecked unless the project or a checked block says
        /// otherwise, so adding 1 to 2147483647 wraps to -2147483648 instead of throwing.
        /// </summary>
        private int IntValue1;
        /// <summary>
        /// Defaults to 0 before any assignment, so a stored 0 does not by itself show that an
        /// identifier was ever set.
        /// </summary>
        private int ClientId;
        /// <summary>
        /// Null means no value. Comparisons on nullable dates are lifted: if StartDate is set and
        /// EndDate is null, then StartDate &lt;= EndDate and StartDate &gt; EndDate both evaluate
        /// to false. A range check therefore has to test HasValue first, or a missing bound
        /// silently fails every comparison.
        /// </summary>
        private DateTime? StartDate;
        /// <summary>
        /// Reading .Value while this is null throws InvalidOperationException. HasValue,
        /// GetValueOrDefault() or the ?? operator avoid that. GetValueOrDefault() on null returns
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? EndDate;
        /// <summary>
        /// First of 232 string fields numbered with three digits from 001. Each starts null, which
        /// is distinct from the empty string "": string.IsNullOrEmpty treats both alike, but
        /// calling Length or Trim() on a null field throws NullReferenceException.
        /// </summary>
        private string TextValue001;
        private string TextValue002;
        private string TextValue003;
        private string TextValue004;
        private string TextValue005;
        private string TextValue006;
        private string TextValue007;
        private string TextValue008;
        private string TextValue009;
        private string TextValue010;
        private string TextValue011;
        private string TextValue012;
        private string TextValue013;
        private string TextValue014;
        private string TextValue015;
        private string TextValue016;
        private string TextValue017;
        private string TextValue018;
        private string TextValue019;
        private string TextValue020;
        private string TextValue021;
        private string TextValue022;
        private string TextValue023;
        private string TextValue024;
        private string TextValue025;
        private string TextValue026;
        private string TextValue027;
        private string TextValue028;
        private string TextValue029;
        private string TextValue030;
        private string TextValue031;
        private string TextValue032;
        private string TextValue033;
        private string TextValue034;
        private string TextValue035;
        private string TextValue036;
        private string TextValue037;
        private string TextValue038;
        private string TextValue039;
        private string TextValue040;
        private string TextValue041;
        private string TextValue042;
        private string TextValue043;
        private string TextValue044;
        private string TextValue045;
        private string TextValue046;
        private string TextValue047;
        private string TextValue048;
        private string TextValue049;
        private string TextValue050;
        private string TextValue051;
        private string TextValue052;
        private string TextValue053;
        private string TextValue054;
        private string TextValue055;
        private string TextValue056;
        private string TextValue057;
        private string TextValue058;
        private string TextValue059;
        private string TextValue060;
        private string TextValue061;
        private string TextValue062;
        private string TextValue063;
        private string TextValue064;
        private string TextValue065;
        private string TextValue066;
        private string TextValue067;
        private string TextValue068;
        private string TextValue069;
        private string TextValue070;
        private string TextValue071;
        private string TextValue072;
        private string TextValue073;
        private string TextValue074;
        private string TextValue075;
        private string TextValue076;
        private string TextValue077;
        private string TextValue078;
        private string TextValue079;
        private string TextValue080;
        private string TextValue081;
        private string TextValue082;
        private string TextValue083;
        private string TextValue084;
        private string TextValue085;
        private string TextValue086;
        private string TextValue087;
        private string TextValue088;
        private string TextValue089;
        private string TextValue090;
        private string TextValue091;
        private string TextValue092;
        private string TextValue093;
        private string TextValue094;
        private string TextValue095;
        private string TextValue096;
        private string TextValue097;
        private string TextValue098;
        private string TextValue099;
        /// <summary>
        /// The numbering stays zero-padded through the run, so an ordinal sort of the names matches
        /// their numeric order: TextValue099 sorts before TextValue100.
        /// </summary>
        private string TextValue100;
        private string TextValue101;
        private string TextValue102;
        private string TextValue103;
        private string TextValue104;
        private string TextValue105;
        private string TextValue106;
        private string TextValue107;
        private string TextValue108;
        private string TextValue109;
        private string TextValue110;
        private string TextValue111;
        private string TextValue112;
        private string TextValue113;
        private string TextValue114;
        private string TextValue115;
        private string TextValue116;
        private string TextValue117;
        private string TextValue118;
        private string TextValue119;
        private string TextValue120;
        private string TextValue121;
        private string TextValue122;
        private string TextValue123;
        private string TextValue124;
        private string TextValue125;
        private string TextValue126;
        private string TextValue127;
        private string TextValue128;
        private string TextValue129;
        private string TextValue130;
        private string TextValue131;
        private string TextValue132;
        private string TextValue133;
        private string TextValue134;
        private string TextValue135;
        private string TextValue136;
        private string TextValue137;
        private string TextValue138;
        private string TextValue139;
        private string TextValue140;
        private string TextValue141;
        private string TextValue142;
        private string TextValue143;
        private string TextValue144;
        private string TextValue145;
        private string TextValue146;
        private string TextValue147;
        private string TextValue148;
        private string TextValue149;
        private string TextValue150;
        private string TextValue151;
        private string TextValue152;
        private string TextValue153;
        private string TextValue154;
        private string TextValue155;
        private string TextValue156;
        private string TextValue157;
        private string TextValue158;
        private string TextValue159;
        private string TextValue160;
        private string TextValue161;
        private string TextValue162;
        private string TextValue163;
        private string TextValue164;
        private string TextValue165;
        private string TextValue166;
        private string TextValue167;
        private string TextValue168;
        private string TextValue169;
        private string TextValue170;
        private string TextValue171;
        private string TextValue172;
        private string TextValue173;
        private string TextValue174;
        private string TextValue175;
        private string TextValue176;
        private string TextValue177;
        private string TextValue178;
        private string TextValue179;
        private string TextValue180;
        private string TextValue181;
        private string TextValue182;
        private string TextValue183;
        private string TextValue184;
        private string TextValue185;
        private string TextValue186;
        private string TextValue187;
        private string TextValue188;
        private string TextValue189;
        private string TextValue190;
        private string TextValue191;
        private string TextValue192;
        private string TextValue193;
        private string TextValue194;
        private string TextValue195;
        private string TextValue196;
        private string TextValue197;
        private string TextValue198;
        private string TextValue199;
        private string TextValue200;
        private string TextValue201;
        private string TextValue202;
        private string TextValue203;
        private string TextValue204;
        private string TextValue205;
        private string TextValue206;
        private string TextValue207;
        private string TextValue208;
        private string TextValue209;
        private string TextValue210;
        private string TextValue211;
        private string TextValue212;
        private string TextValue213;
        private string TextValue214;
        private string TextValue215;
        private string TextValue216;
        private string TextValue217;
        private string TextValue218;
        private string TextValue219;
        private string TextValue220;
        private string TextValue221;
        private string TextValue222;
        private string TextValue223;
        private string TextValue224;
        private string TextValue225;
        private string TextValue226;
        private string TextValue227;
        private string TextValue228;
        private string TextValue229;
        private string TextValue230;
        private string TextValue231;
        /// <summary>
        /// Last of the 232 string fields. Strings are immutable, so copying one of these fields
        /// into another shares the reference, but a later reassignment of either field never
        /// changes the other.
        /// </summary>
        private string TextValue232;
        /// <summary>
        /// Static and shared across all instances, starting null. Invoking it directly while null
        /// throws NullReferenceException, while CachedAction1?.Invoke() does nothing. Using +=
        /// builds a new combined delegate and stores it back, so handlers run in the order they
        /// were added.
        /// </summary>
        private static Action CachedAction1;
        private static Action CachedAction2;
        private static Action CachedAction3;
        private static Action CachedAction4;
        /// <summary>
        /// Like the other CachedAction fields, this is a plain static field with no lock. One read
        /// or write of the reference is atomic. A read followed by a write is not, so two threads
        /// that each see null and then assign leave the value written last.
        /// </summary>
        private static Action CachedAction5;
        private static Action CachedAction6;
        /// <summary>
        /// Seventh and last static delegate. It stays alive for the life of the application domain,
        /// so any object captured by a delegate stored here is kept reachable until the field is
        /// overwritten or set to null.
        /// </summary>
        private static Action CachedAction7;
    }
}
