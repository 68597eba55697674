/*
 * Holds one bindable row of values: three text fields, one hundred integer fields, two doubles and
 * three DateTime timing values. Every property reads its private backing field directly and writes
 * through the inherited SetValue. Each setter passes its backing field by ref together with the
 * property's own name as a string, so the base class receives both the storage and the name on
 * each assignment. Display attributes give human-readable labels to the three strings, N4, D1 and
 * D2, while the other integer properties are labeled with their own names. The three timing
 * properties carry no label, and QueryExecutionTime is backed by a static field that all instances
 * share.
 */
using System;

using Model.Settings;


namespace Model.Helper
{
    /// <summary>
    /// The base class receives modTest itself as its type argument. There is no constructor and no
    /// field initializer, so a new instance starts with null strings, zero numbers and
    /// DateTime.MinValue in its per-instance timing field.
    /// </summary>
    public class modTest : modBase<modTest>
    {
        /// <summary>
        /// Without an initializer this field stays null until the first assignment, so readers of
        /// CFNAME must allow for null as well as empty text.
        /// </summary>
        private string _CFNAME;

        /// <summary>
        /// The label "Branch Code" differs from the property name. Anything that reads
        /// DataAnnotations labels shows that text, while bindings by name and the string passed to
        /// SetValue both use CFNAME.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Branch Code")]
        public string CFNAME
        {
            get { return _CFNAME; }
            // The name is a plain string literal, not nameof. If the property is renamed without
            // editing this literal, SetValue keeps receiving the old name.
            set { SetValue<string>(ref _CFNAME, value, "CFNAME"); }
        }

        private string _CMNAME;

        /// <summary>
        /// Only the label reads "Client Name"; code still refers to the property as CMNAME, so
        /// changing the label alters the displayed text and leaves every binding intact.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Client Name")]
        public string CMNAME
        {
            get { return _CMNAME; }
            // The setter does nothing but call SetValue. Whether and when _CMNAME actually changes
            // is decided inside that call, because the field is handed over by ref.
            set { SetValue<string>(ref _CMNAME, value, "CMNAME"); }
        }

        private string _CLNAME;

        /// <summary>
        /// Labeled "ISIN Code" while the property is CLNAME. The label is the only place in this
        /// class that ties the name to that meaning; nothing here checks the format or length of
        /// the text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "ISIN Code")]
        public string CLNAME
        {
            get { return _CLNAME; }
            // Same pattern as the other string properties: the literal "CLNAME" must match the
            // property name, and the ref argument must be this property's own field.
            set { SetValue<string>(ref _CLNAME, value, "CLNAME"); }
        }

        /// <summary>
        /// Integer backing fields default to 0. After construction, a value of 0 cannot be told
        /// apart from a value that was never assigned.
        /// </summary>
        private int _N1;

        /// <summary>
        /// For N1 through N3 the label equals the property name, so whatever shows the label shows
        /// the same text as the name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "N1")]
        public int N1
        {
            get { return _N1; }
            // The generic argument int matches the field type, and ref requires a field rather
            // than a property. SetValue can therefore write _N1 itself, and the getter returns
            // whatever ends up stored there.
            set { SetValue<int>(ref _N1, value, "N1"); }
        }

        private int _N2;

        [System.ComponentModel.DataAnnotations.Display(Name = "N2")]
        public int N2
        {
            get { return _N2; }
            set { SetValue<int>(ref _N2, value, "N2"); }
        }

        private int _N3;

        [System.ComponentModel.DataAnnotations.Display(Name = "N3")]
        public int N3
        {
            get { return _N3; }
            set { SetValue<int>(ref _N3, value, "N3"); }
        }

        private int _N4;

        /// <summary>
        /// N4 is the only integer property whose label, "HOLDING", differs from its name. Changing
        /// the label changes the displayed heading; bindings by name still use N4.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "HOLDING")]
        public int N4
        {
            get { return _N4; }
            // The string passed here is "N4", not the label. SetValue sees the property name, so
            // logic keyed on "HOLDING" would never match this setter.
            set { SetValue<int>(ref _N4, value, "N4"); }
        }

        private int _N5;

        /// <summary>
        /// From N5 to N100 each property repeats one pattern with the label equal to the name.
        /// Adding a property means keeping four things in step: the field, the property, the
        /// Display name and the string literal.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "N5")]
        public int N5
        {
            get { return _N5; }
            // A copied setter that wrote the wrong field or passed the wrong name would still
            // compile. Each of N1 to N100 pairs its own field with its own name, and any edit
            // should keep that pairing.
            set { SetValue<int>(ref _N5, value, "N5"); }
        }

        private int _N6;

        [System.ComponentModel.DataAnnotations.Display(Name = "N6")]
        public int N6
        {
            get { return _N6; }
            set { SetValue<int>(ref _N6, value, "N6"); }
        }

        private int _N7;

        [System.ComponentModel.DataAnnotations.Display(Name = "N7")]
        public int N7
        {
            get { return _N7; }
            set { SetValue<int>(ref _N7, value, "N7"); }
        }

        private int _N8;

        [System.ComponentModel.DataAnnotations.Display(Name = "N8")]
        public int N8
        {
            get { return _N8; }
            set { SetValue<int>(ref _N8, value, "N8"); }
        }

        private int _N9;

        [System.ComponentModel.DataAnnotations.Display(Name = "N9")]
        public int N9
        {
            get { return _N9; }
            set { SetValue<int>(ref _N9, value, "N9"); }
        }

        /// <summary>
        /// N10 is stored as a 32-bit int like every other N property. A value from a long or a
        /// double must be converted before assignment, and values outside the Int32 range cannot be
        /// stored.
        /// </summary>
        private int _N10;

        [System.ComponentModel.DataAnnotations.Display(Name = "N10")]
        public int N10
        {
            get { return _N10; }
            set { SetValue<int>(ref _N10, value, "N10"); }
        }

        private int _N11;

        [System.ComponentModel.DataAnnotations.Display(Name = "N11")]
        public int N11
        {
            get { return _N11; }
            set { SetValue<int>(ref _N11, value, "N11"); }
        }

        private int _N12;

        [System.ComponentModel.DataAnnotations.Display(Name = "N12")]
        public int N12
        {
            get { return _N12; }
            set { SetValue<int>(ref _N12, value, "N12"); }
        }

        private int _N13;

        [System.ComponentModel.DataAnnotations.Display(Name = "N13")]
        public int N13
        {
            get { return _N13; }
            set { SetValue<int>(ref _N13, value, "N13"); }
        }

        private int _N14;

        [System.ComponentModel.DataAnnotations.Display(Name = "N14")]
        public int N14
        {
            get { return _N14; }
            set { SetValue<int>(ref _N14, value, "N14"); }
        }

        private int _N15;

        [System.ComponentModel.DataAnnotations.Display(Name = "N15")]
        public int N15
        {
            get { return _N15; }
            set { SetValue<int>(ref _N15, value, "N15"); }
        }

        private int _N16;

        [System.ComponentModel.DataAnnotations.Display(Name = "N16")]
        public int N16
        {
            get { return _N16; }
            set { SetValue<int>(ref _N16, value, "N16"); }
        }

        private int _N17;

        [System.ComponentModel.DataAnnotations.Display(Name = "N17")]
        public int N17
        {
            get { return _N17; }
            set { SetValue<int>(ref _N17, value, "N17"); }
        }

        private int _N18;

        [System.ComponentModel.DataAnnotations.Display(Name = "N18")]
        public int N18
        {
            get { return _N18; }
            set { SetValue<int>(ref _N18, value, "N18"); }
        }

        /// <summary>
        /// Property order follows the numbers N1 to N100. Anything that enumerates these properties
        /// by reflection sees them in declaration order only as far as the runtime preserves it, so
        /// ordering by name is the safer key.
        /// </summary>
        private int _N19;

        [System.ComponentModel.DataAnnotations.Display(Name = "N19")]
        public int N19
        {
            get { return _N19; }
            set { SetValue<int>(ref _N19, value, "N19"); }
        }

        private int _N20;

        [System.ComponentModel.DataAnnotations.Display(Name = "N20")]
        public int N20
        {
            get { return _N20; }
            set { SetValue<int>(ref _N20, value, "N20"); }
        }

        private int _N21;

        [System.ComponentModel.DataAnnotations.Display(Name = "N21")]
        public int N21
        {
            get { return _N21; }
            set { SetValue<int>(ref _N21, value, "N21"); }
        }

        private int _N22;

        [System.ComponentModel.DataAnnotations.Display(Name = "N22")]
        public int N22
        {
            get { return _N22; }
            set { SetValue<int>(ref _N22, value, "N22"); }
        }

        private int _N23;

        [System.ComponentModel.DataAnnotations.Display(Name = "N23")]
        public int N23
        {
            get { return _N23; }
            set { SetValue<int>(ref _N23, value, "N23"); }
        }

        private int _N24;

        [System.ComponentModel.DataAnnotations.Display(Name = "N24")]
        public int N24
        {
            get { return _N24; }
            set { SetValue<int>(ref _N24, value, "N24"); }
        }

        private int _N25;

        [System.ComponentModel.DataAnnotations.Display(Name = "N25")]
        public int N25
        {
            get { return _N25; }
            set { SetValue<int>(ref _N25, value, "N25"); }
        }

        private int _N26;

        [System.ComponentModel.DataAnnotations.Display(Name = "N26")]
        public int N26
        {
            get { return _N26; }
            set { SetValue<int>(ref _N26, value, "N26"); }
        }

        private int _N27;

        [System.ComponentModel.DataAnnotations.Display(Name = "N27")]
        public int N27
        {
            get { return _N27; }
            set { SetValue<int>(ref _N27, value, "N27"); }
        }

        private int _N28;

        [System.ComponentModel.DataAnnotations.Display(Name = "N28")]
        public int N28
        {
            get { return _N28; }
            set { SetValue<int>(ref _N28, value, "N28"); }
        }

        private int _N29;

        [System.ComponentModel.DataAnnotations.Display(Name = "N29")]
        public int N29
        {
            get { return _N29; }
            set { SetValue<int>(ref _N29, value, "N29"); }
        }

        /// <summary>
        /// N30 sits in the plain numbered block, whose Display name equals the property name.
        /// Giving one of these a real label works as it does for N4: only the attribute changes,
        /// not the setter string.
        /// </summary>
        private int _N30;

        [System.ComponentModel.DataAnnotations.Display(Name = "N30")]
        public int N30
        {
            get { return _N30; }
            set { SetValue<int>(ref _N30, value, "N30"); }
        }

        private int _N31;

        [System.ComponentModel.DataAnnotations.Display(Name = "N31")]
        public int N31
        {
            get { return _N31; }
            set { SetValue<int>(ref _N31, value, "N31"); }
        }

        private int _N32;

        [System.ComponentModel.DataAnnotations.Display(Name = "N32")]
        public int N32
        {
            get { return _N32; }
            set { SetValue<int>(ref _N32, value, "N32"); }
        }

        private int _N33;

        [System.ComponentModel.DataAnnotations.Display(Name = "N33")]
        public int N33
        {
            get { return _N33; }
            set { SetValue<int>(ref _N33, value, "N33"); }
        }

        private int _N34;

        [System.ComponentModel.DataAnnotations.Display(Name = "N34")]
        public int N34
        {
            get { return _N34; }
            set { SetValue<int>(ref _N34, value, "N34"); }
        }

        private int _N35;

        [System.ComponentModel.DataAnnotations.Display(Name = "N35")]
        public int N35
        {
            get { return _N35; }
            set { SetValue<int>(ref _N35, value, "N35"); }
        }

        private int _N36;

        [System.ComponentModel.DataAnnotations.Display(Name = "N36")]
        public int N36
        {
            get { return _N36; }
            set { SetValue<int>(ref _N36, value, "N36"); }
        }

        private int _N37;

        [System.ComponentModel.DataAnnotations.Display(Name = "N37")]
        public int N37
        {
            get { return _N37; }
            set { SetValue<int>(ref _N37, value, "N37"); }
        }

        private int _N38;

        [System.ComponentModel.DataAnnotations.Display(Name = "N38")]
        public int N38
        {
            get { return _N38; }
            set { SetValue<int>(ref _N38, value, "N38"); }
        }

        private int _N39;

        [System.ComponentModel.DataAnnotations.Display(Name = "N39")]
        public int N39
        {
            get { return _N39; }
            set { SetValue<int>(ref _N39, value, "N39"); }
        }

        private int _N40;

        [System.ComponentModel.DataAnnotations.Display(Name = "N40")]
        public int N40
        {
            get { return _N40; }
            set { SetValue<int>(ref _N40, value, "N40"); }
        }

        private int _N41;

        [System.ComponentModel.DataAnnotations.Display(Name = "N41")]
        public int N41
        {
            get { return _N41; }
            set { SetValue<int>(ref _N41, value, "N41"); }
        }

        private int _N42;

        [System.ComponentModel.DataAnnotations.Display(Name = "N42")]
        public int N42
        {
            get { return _N42; }
            set { SetValue<int>(ref _N42, value, "N42"); }
        }

        private int _N43;

        [System.ComponentModel.DataAnnotations.Display(Name = "N43")]
        public int N43
        {
            get { return _N43; }
            set { SetValue<int>(ref _N43, value, "N43"); }
        }

        private int _N44;

        [System.ComponentModel.DataAnnotations.Display(Name = "N44")]
        public int N44
        {
            get { return _N44; }
            set { SetValue<int>(ref _N44, value, "N44"); }
        }

        private int _N45;

        [System.ComponentModel.DataAnnotations.Display(Name = "N45")]
        public int N45
        {
            get { return _N45; }
            set { SetValue<int>(ref _N45, value, "N45"); }
        }

        private int _N46;

        [System.ComponentModel.DataAnnotations.Display(Name = "N46")]
        public int N46
        {
            get { return _N46; }
            set { SetValue<int>(ref _N46, value, "N46"); }
        }

        private int _N47;

        [System.ComponentModel.DataAnnotations.Display(Name = "N47")]
        public int N47
        {
            get { return _N47; }
            set { SetValue<int>(ref _N47, value, "N47"); }
        }

        private int _N48;

        [System.ComponentModel.DataAnnotations.Display(Name = "N48")]
        public int N48
        {
            get { return _N48; }
            set { SetValue<int>(ref _N48, value, "N48"); }
        }

        /// <summary>
        /// No integer property validates its input here. Negative numbers and zero pass straight to
        /// SetValue, so any range rule for N49 and its neighbours would have to live in the base
        /// class or the caller.
        /// </summary>
        private int _N49;

        [System.ComponentModel.DataAnnotations.Display(Name = "N49")]
        public int N49
        {
            get { return _N49; }
            set { SetValue<int>(ref _N49, value, "N49"); }
        }

        private int _N50;

        [System.ComponentModel.DataAnnotations.Display(Name = "N50")]
        public int N50
        {
            get { return _N50; }
            set { SetValue<int>(ref _N50, value, "N50"); }
        }

        private int _N51;

        [System.ComponentModel.DataAnnotations.Display(Name = "N51")]
        public int N51
        {
            get { return _N51; }
            set { SetValue<int>(ref _N51, value, "N51"); }
        }

        private int _N52;

        [System.ComponentModel.DataAnnotations.Display(Name = "N52")]
        public int N52
        {
            get { return _N52; }
            set { SetValue<int>(ref _N52, value, "N52"); }
        }

        private int _N53;

        [System.ComponentModel.DataAnnotations.Display(Name = "N53")]
        public int N53
        {
            get { return _N53; }
            set { SetValue<int>(ref _N53, value, "N53"); }
        }

        private int _N54;

        [System.ComponentModel.DataAnnotations.Display(Name = "N54")]
        public int N54
        {
            get { return _N54; }
            set { SetValue<int>(ref _N54, value, "N54"); }
        }

        private int _N55;

        [System.ComponentModel.DataAnnotations.Display(Name = "N55")]
        public int N55
        {
            get { return _N55; }
            set { SetValue<int>(ref _N55, value, "N55"); }
        }

        private int _N56;

        [System.ComponentModel.DataAnnotations.Display(Name = "N56")]
        public int N56
        {
            get { return _N56; }
            set { SetValue<int>(ref _N56, value, "N56"); }
        }

        private int _N57;

        [System.ComponentModel.DataAnnotations.Display(Name = "N57")]
        public int N57
        {
            get { return _N57; }
            set { SetValue<int>(ref _N57, value, "N57"); }
        }

        private int _N58;

        [System.ComponentModel.DataAnnotations.Display(Name = "N58")]
        public int N58
        {
            get { return _N58; }
            set { SetValue<int>(ref _N58, value, "N58"); }
        }

        private int _N59;

        [System.ComponentModel.DataAnnotations.Display(Name = "N59")]
        public int N59
        {
            get { return _N59; }
            set { SetValue<int>(ref _N59, value, "N59"); }
        }

        /// <summary>
        /// N60 follows the same field, attribute and SetValue layout. Keeping that layout identical
        /// across the block lets code that handles one N property by name handle any other the same
        /// way.
        /// </summary>
        private int _N60;

        [System.ComponentModel.DataAnnotations.Display(Name = "N60")]
        public int N60
        {
            get { return _N60; }
            set { SetValue<int>(ref _N60, value, "N60"); }
        }

        private int _N61;

        [System.ComponentModel.DataAnnotations.Display(Name = "N61")]
        public int N61
        {
            get { return _N61; }
            set { SetValue<int>(ref _N61, value, "N61"); }
        }

        private int _N62;

        [System.ComponentModel.DataAnnotations.Display(Name = "N62")]
        public int N62
        {
            get { return _N62; }
            set { SetValue<int>(ref _N62, value, "N62"); }
        }

        private int _N63;

        [System.ComponentModel.DataAnnotations.Display(Name = "N63")]
        public int N63
        {
            get { return _N63; }
            set { SetValue<int>(ref _N63, value, "N63"); }
        }

        private int _N64;

        [System.ComponentModel.DataAnnotations.Display(Name = "N64")]
        public int N64
        {
            get { return _N64; }
            set { SetValue<int>(ref _N64, value, "N64"); }
        }

        private int _N65;

        [System.ComponentModel.DataAnnotations.Display(Name = "N65")]
        public int N65
        {
            get { return _N65; }
            set { SetValue<int>(ref _N65, value, "N65"); }
        }

        private int _N66;

        [System.ComponentModel.DataAnnotations.Display(Name = "N66")]
        public int N66
        {
            get { return _N66; }
            set { SetValue<int>(ref _N66, value, "N66"); }
        }

        private int _N67;

        [System.ComponentModel.DataAnnotations.Display(Name = "N67")]
        public int N67
        {
            get { return _N67; }
            set { SetValue<int>(ref _N67, value, "N67"); }
        }

        private int _N68;

        [System.ComponentModel.DataAnnotations.Display(Name = "N68")]
        public int N68
        {
            get { return _N68; }
            set { SetValue<int>(ref _N68, value, "N68"); }
        }

        private int _N69;

        [System.ComponentModel.DataAnnotations.Display(Name = "N69")]
        public int N69
        {
            get { return _N69; }
            set { SetValue<int>(ref _N69, value, "N69"); }
        }

        private int _N70;

        [System.ComponentModel.DataAnnotations.Display(Name = "N70")]
        public int N70
        {
            get { return _N70; }
            set { SetValue<int>(ref _N70, value, "N70"); }
        }

        private int _N71;

        [System.ComponentModel.DataAnnotations.Display(Name = "N71")]
        public int N71
        {
            get { return _N71; }
            set { SetValue<int>(ref _N71, value, "N71"); }
        }

        private int _N72;

        [System.ComponentModel.DataAnnotations.Display(Name = "N72")]
        public int N72
        {
            get { return _N72; }
            set { SetValue<int>(ref _N72, value, "N72"); }
        }

        private int _N73;

        [System.ComponentModel.DataAnnotations.Display(Name = "N73")]
        public int N73
        {
            get { return _N73; }
            set { SetValue<int>(ref _N73, value, "N73"); }
        }

        private int _N74;

        [System.ComponentModel.DataAnnotations.Display(Name = "N74")]
        public int N74
        {
            get { return _N74; }
            set { SetValue<int>(ref _N74, value, "N74"); }
        }

        private int _N75;

        [System.ComponentModel.DataAnnotations.Display(Name = "N75")]
        public int N75
        {
            get { return _N75; }
            set { SetValue<int>(ref _N75, value, "N75"); }
        }

        private int _N76;

        [System.ComponentModel.DataAnnotations.Display(Name = "N76")]
        public int N76
        {
            get { return _N76; }
            set { SetValue<int>(ref _N76, value, "N76"); }
        }

        private int _N77;

        [System.ComponentModel.DataAnnotations.Display(Name = "N77")]
        public int N77
        {
            get { return _N77; }
            set { SetValue<int>(ref _N77, value, "N77"); }
        }

        private int _N78;

        [System.ComponentModel.DataAnnotations.Display(Name = "N78")]
        public int N78
        {
            get { return _N78; }
            set { SetValue<int>(ref _N78, value, "N78"); }
        }

        private int _N79;

        [System.ComponentModel.DataAnnotations.Display(Name = "N79")]
        public int N79
        {
            get { return _N79; }
            set { SetValue<int>(ref _N79, value, "N79"); }
        }

        /// <summary>
        /// Each numbered property is independent. No setter here reads or updates another property,
        /// so assigning N80 never changes N79, N81 or the totals in D1 and D2.
        /// </summary>
        private int _N80;

        [System.ComponentModel.DataAnnotations.Display(Name = "N80")]
        public int N80
        {
            get { return _N80; }
            set { SetValue<int>(ref _N80, value, "N80"); }
        }

        private int _N81;

        [System.ComponentModel.DataAnnotations.Display(Name = "N81")]
        public int N81
        {
            get { return _N81; }
            set { SetValue<int>(ref _N81, value, "N81"); }
        }

        private int _N82;

        [System.ComponentModel.DataAnnotations.Display(Name = "N82")]
        public int N82
        {
            get { return _N82; }
            set { SetValue<int>(ref _N82, value, "N82"); }
        }

        private int _N83;

        [System.ComponentModel.DataAnnotations.Display(Name = "N83")]
        public int N83
        {
            get { return _N83; }
            set { SetValue<int>(ref _N83, value, "N83"); }
        }

        private int _N84;

        [System.ComponentModel.DataAnnotations.Display(Name = "N84")]
        public int N84
        {
            get { return _N84; }
            set { SetValue<int>(ref _N84, value, "N84"); }
        }

        private int _N85;

        [System.ComponentModel.DataAnnotations.Display(Name = "N85")]
        public int N85
        {
            get { return _N85; }
            set { SetValue<int>(ref _N85, value, "N85"); }
        }

        private int _N86;

        [System.ComponentModel.DataAnnotations.Display(Name = "N86")]
        public int N86
        {
            get { return _N86; }
            set { SetValue<int>(ref _N86, value, "N86"); }
        }

        private int _N87;

        [System.ComponentModel.DataAnnotations.Display(Name = "N87")]
        public int N87
        {
            get { return _N87; }
            set { SetValue<int>(ref _N87, value, "N87"); }
        }

        private int _N88;

        [System.ComponentModel.DataAnnotations.Display(Name = "N88")]
        public int N88
        {
            get { return _N88; }
            set { SetValue<int>(ref _N88, value, "N88"); }
        }

        private int _N89;

        [System.ComponentModel.DataAnnotations.Display(Name = "N89")]
        public int N89
        {
            get { return _N89; }
            set { SetValue<int>(ref _N89, value, "N89"); }
        }

        private int _N90;

        [System.ComponentModel.DataAnnotations.Display(Name = "N90")]
        public int N90
        {
            get { return _N90; }
            set { SetValue<int>(ref _N90, value, "N90"); }
        }

        private int _N91;

        [System.ComponentModel.DataAnnotations.Display(Name = "N91")]
        public int N91
        {
            get { return _N91; }
            set { SetValue<int>(ref _N91, value, "N91"); }
        }

        private int _N92;

        [System.ComponentModel.DataAnnotations.Display(Name = "N92")]
        public int N92
        {
            get { return _N92; }
            set { SetValue<int>(ref _N92, value, "N92"); }
        }

        private int _N93;

        [System.ComponentModel.DataAnnotations.Display(Name = "N93")]
        public int N93
        {
            get { return _N93; }
            set { SetValue<int>(ref _N93, value, "N93"); }
        }

        private int _N94;

        [System.ComponentModel.DataAnnotations.Display(Name = "N94")]
        public int N94
        {
            get { return _N94; }
            set { SetValue<int>(ref _N94, value, "N94"); }
        }

        private int _N95;

        [System.ComponentModel.DataAnnotations.Display(Name = "N95")]
        public int N95
        {
            get { return _N95; }
            set { SetValue<int>(ref _N95, value, "N95"); }
        }

        private int _N96;

        [System.ComponentModel.DataAnnotations.Display(Name = "N96")]
        public int N96
        {
            get { return _N96; }
            set { SetValue<int>(ref _N96, value, "N96"); }
        }

        private int _N97;

        [System.ComponentModel.DataAnnotations.Display(Name = "N97")]
        public int N97
        {
            get { return _N97; }
            set { SetValue<int>(ref _N97, value, "N97"); }
        }

        private int _N98;

        [System.ComponentModel.DataAnnotations.Display(Name = "N98")]
        public int N98
        {
            get { return _N98; }
            set { SetValue<int>(ref _N98, value, "N98"); }
        }

        private int _N99;

        [System.ComponentModel.DataAnnotations.Display(Name = "N99")]
        public int N99
        {
            get { return _N99; }
            set { SetValue<int>(ref _N99, value, "N99"); }
        }

        /// <summary>
        /// N100 is the last integer property, which makes one hundred numbered integer columns from
        /// N1 to N100. Code that loops over them by name should stop at 100.
        /// </summary>
        private int _N100;

        [System.ComponentModel.DataAnnotations.Display(Name = "N100")]
        public int N100
        {
            get { return _N100; }
            set { SetValue<int>(ref _N100, value, "N100"); }
        }

        /// <summary>
        /// Double backing fields start at 0.0. Unlike int, a double can also hold NaN and the
        /// infinities, and nothing in this class screens them out.
        /// </summary>
        private double _D1;

        /// <summary>
        /// Labeled "Market Rate". D1 has no link to any other property in this class; it holds
        /// whatever value the caller assigns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Market Rate")]
        public double D1
        {
            get { return _D1; }
            set { SetValue<double>( ref _D1, value, "D1"); }
        }

        /// <summary>
        /// No code here derives D2 from D1, N4 or any other field. The value is set independently,
        /// so keeping it consistent with the rate and holding is up to the caller.
        /// </summary>
        private double _D2;

        /// <summary>
        /// Labeled "Market Value", which differs from the property name D2, the name that code and
        /// the SetValue string use.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Market Value")]
        public double D2
        {
            get { return _D2; }
            set { SetValue<double>(ref _D2, value, "D2"); }
        }

        /// <summary>
        /// Being static, this field holds one value shared by every modTest instance, set to
        /// DateTime.MinValue once rather than per object. Assigning it through any instance changes
        /// what every instance's getter returns.
        /// </summary>
        private static DateTime _QueryExecutionTime;
        /// <summary>
        /// Unlike the data properties, the three timing properties carry no Display attribute, so
        /// nothing reading DataAnnotations labels gets a label from them.
        /// </summary>
        public DateTime QueryExecutionTime
        {
            get { return _QueryExecutionTime; }
            // A static field can be passed by ref like an instance field, so SetValue writes the
            // shared storage. The name passed is still this instance's property name.
            set { SetValue<DateTime>(ref _QueryExecutionTime, value, "QueryExecutionTime"); }
        }

        /// <summary>
        /// This field belongs to each instance, unlike the query time, so it starts at
        /// DateTime.MinValue in every new object.
        /// </summary>
        private DateTime _CodeExecutionTime;
        public DateTime CodeExecutionTime
        {
            get { return _CodeExecutionTime; }
            set { SetValue<DateTime>(ref _CodeExecutionTime, value, "CodeExecutionTime"); }
        }
        /// <summary>
        /// TotalTime is typed DateTime like the other two timing values. No code here computes it
        /// from QueryExecutionTime or CodeExecutionTime, so it keeps DateTime.MinValue until a
        /// caller assigns it.
        /// </summary>
        private DateTime _TotalTime;
        public DateTime TotalTime
        {
            get { return _TotalTime; }
            set { SetValue<DateTime>(ref _TotalTime, value, "TotalTime"); }
        }
    }
}
