/*
 * Holds one coparcener-to-client mapping line as a bindable model with ten string properties and a
 * Result text. Each property setter stores its value through modBase.SetValue, which raises
 * PropertyChanged under a literal name.
 */
using Model.Settings;

namespace Model.Files
{
    public class modCoparcenerClientMapping:modBase<modCoparcenerClientMapping>
    {

        #region Member
            /// <summary>
            /// The backing fields are public, so code that assigns them directly skips SetValue and
            /// raises no PropertyChanged. Only the properties send notifications.
            /// </summary>
            public string _CRECORDTYPE;
            public string _CLINENUMBER;
            public string _CCLIENTID;
            public string _CCOPARCENERID;
            public string _CADDORDEL;
            public string _CCOPERCENERNAME;
            public string _CGENDER;
            /// <summary>
            /// DDOB is a string, so no date parsing or range check happens here. BeginEdit treats
            /// it as empty when it is null, "" or "0".
            /// </summary>
            public string _DDOB;
            public string _CRELATIONOFKARTA;
            public string _CWHETHERCORMEM;

            /// <summary>
            /// Result is an auto-property, so setting it raises no change notification.
            /// </summary>
            public string Result { get; set; }

            /// <summary>
            /// BeginEdit reads these values through the properties and not through the public
            /// fields, because it reflects only public properties. CancelEdit restores them through
            /// the setters, which raises PropertyChanged for each one.
            /// </summary>
            public string CRECORDTYPE
            {
                get
                {
                    return _CRECORDTYPE;
                }
                set
                {
                    SetValue(ref _CRECORDTYPE, value, "CRECORDTYPE");
                }
            }

            public string CLINENUMBER
            {
                get
                {
                    return _CLINENUMBER;
                }
                set
                {
                    SetValue(ref _CLINENUMBER, value, "CLINENUMBER");
                }
            }

            /// <summary>
            /// The literal names passed to SetValue must match the property names, or listeners are
            /// told about a property that does not exist.
            /// </summary>
            public string CCLIENTID
            {
                get
                {
                    return _CCLIENTID;
                }
                set
                {
                    SetValue(ref _CCLIENTID, value, "CCLIENTID");
                }
            }

            public string CCOPARCENERID
            {
                get
                {
                    return _CCOPARCENERID;
                }
                set
                {
                    SetValue(ref _CCOPARCENERID, value, "CCOPARCENERID");
                }
            }

            public string CADDORDEL
            {
                get
                {
                    return _CADDORDEL;
                }
                set
                {
                    SetValue(ref _CADDORDEL, value, "CADDORDEL");
                }
            }

            public string CCOPERCENERNAME
            {
                get
                {
                    return _CCOPERCENERNAME;
                }
                set
                {
                    SetValue(ref _CCOPERCENERNAME, value, "CCOPERCENERNAME");
                }
            }

            public string CGENDER
            {
                get
                {
                    return _CGENDER;
                }
                set
                {
                    SetValue(ref _CGENDER, value, "CGENDER");
                }
            }

            public string DDOB
            {
                get
                {
                    return _DDOB;
                }
                set
                {
                    SetValue(ref _DDOB, value, "DDOB");
                }
            }

            public string CRELATIONOFKARTA
            {
                get
                {
                    return _CRELATIONOFKARTA;
                }
                set
                {
                    SetValue(ref _CRELATIONOFKARTA, value, "CRELATIONOFKARTA");
                }
            }

            public string CWHETHERCORMEM
            {
                get
                {
                    return _CWHETHERCORMEM;
                }
                set
                {
                    SetValue(ref _CWHETHERCORMEM, value, "CWHETHERCORMEM");
                }
            }

        #endregion

        }
        }
