/*
 * Serves as the base class for the bindable models, with the model type as T so that reflection
 * reads T's own public properties. SetValue assigns a field and raises PropertyChanged. BeginEdit
 * snapshots every public writable property into a dictionary, CancelEdit writes that snapshot back
 * and EndEdit drops it. For validation, a model overrides GetPropertyError and calls the base to
 * record the current ErrorInfo and property name. It then calls the Validate helpers, which fill
 * that ErrorInfo with messages built from the property's Display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Model.Settings
{
    public class modBase<T> : INotifyPropertyChanged, IEditableObject, IDataErrorInfo, IModelBase
    {
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [SearchGrid(Visible = false)]

        public bool Metadata { get { return _Metadata; } set { SetValue(ref _Metadata, value, "Metadata"); } }
        /// <summary>
        /// Starts as false.
        /// </summary>
        private bool _Metadata = false;

        /// <summary>
        /// The value is unboxed to bool, so a null or non-bool value throws instead of being
        /// stored.
        /// </summary>
        object IModelBase.Metadata { get { return Metadata; } set { Metadata = (bool)value; } }


        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (null != PropertyChanged)
                PropertyChanged(this,
                new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged<T0>(Expression<Func<T0>> property)
        {
            // Takes the member name from a lambda such as () => CCLIENTID. A body that is not a
            // plain member access fails the cast with InvalidCastException.
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
        protected virtual void SetValue<T0>(ref T0 target, T0 value, [CallerMemberName] string propertyName = null)
                                        {
                                            // Assigns the value and raises the notification every
                                            // time, even when the new value equals the old one.
                                            target = value;
                                            OnPropertyChanged(propertyName);
                                        }

        protected virtual void SetValue<T0>(ref T0 target, T0 value, Expression<Func<T0>> property)
        {
            SetValue(ref target, value, ((MemberExpression)property.Body).Member.Name);
        }

        #endregion

        public T CreateCopy()
        {
            return (T)Clone();
        }

        public object Clone()
        {
            // MemberwiseClone also copies the PropertyChanged delegate and the reference to the
            // edit snapshot, so the copy shares the original's subscribers.
            return this.MemberwiseClone(); //Shallow Copy
        }

        #region IEditableObject Implementation

        Dictionary<string, object> props = null;

        public void BeginEdit()
        {
            PropertyInfo[] vProps = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            props = new Dictionary<string, object>();

            // The snapshot is kept only if at least one writable property has a non-empty string
            // form. The values "", "0" and the listed date string count as empty, so when every
            // value is blank props ends up null.
            bool IsAllPropsNull = true;

            foreach (PropertyInfo prop in vProps)
            {
                // Read-only properties, such as the indexer, are skipped and not included in the
                // snapshot.
                if (null != prop.GetSetMethod())
                {//is writable
                    object v = prop.GetValue(this, null);
                    props.Add(prop.Name, v);

                    if (IsAllPropsNull == true)
                    {
                        string temp = Convert.ToString(v);
                        switch (temp)
                        {
                            case "":
                            case "0":
                            // This string matches DateTime.MinValue only under a culture that
                            // formats it this way.
                            case "01/01/0001 12:00:00 AM":
                                break;
                            default:
                                IsAllPropsNull = false;
                                break;
                        }
                    }
                }
            }
            if (IsAllPropsNull == true) props = null;
        }

        public void CancelEdit()
        {
            // If there is no snapshot, either BeginEdit was not called or every value was empty,
            // so there is nothing to restore.
            if (null == props) return;

            PropertyInfo[] vProps = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (PropertyInfo prop in vProps)
            {
                if (null != prop.GetSetMethod())
                {//is writable
                    // The keys match because BeginEdit built the dictionary from the same writable
                    // properties of typeof(T).
                    var v = props[prop.Name];
                    try
                    {
                        // A setter that throws is ignored, so the remaining properties are still
                        // rolled back.
                        prop.SetValue(this, v, null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            props = null;
        }

        public void EndEdit()
        {
            // Accepts the current values by dropping the snapshot.
            props = null;
        }

        #endregion

        #region IDataErrorInfo Implementation
        string IDataErrorInfo.Error
        {
            get
            {
                PropertyInfo[] vProps = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                MethodInfo method = (MethodInfo)this.GetType().GetMethod("GetPropertyError", BindingFlags.Instance | BindingFlags.Public);

                // GetMethod finds the most-derived GetPropertyError. Unless T itself declares that
                // method, Error returns null.
                if (method.DeclaringType != typeof(T))
                {
                    return null;
                }
                else
                {
                    string text = string.Empty;

                    foreach (PropertyInfo prop in vProps)
                    {
                        ErrorInfo info = new ErrorInfo();
                        GetPropertyError(prop.Name, info);
                        info.FieldName = prop.Name;

                        if (!string.IsNullOrWhiteSpace(info.ErrorText))
                        {
                            // Returns only the first failing property, joined as
                            // "message~FieldName", for example "This is Required~CCLIENTID".
                            return info.ErrorText + "~" + info.FieldName;
                        }
                    }
                    return null;
                }
            }
        }

        public string this[string columnName]
        {
            get
            {
                ErrorInfo info = new ErrorInfo();
                // Relies on an override of the virtual GetPropertyError. The base version only
                // records the target, so without an override ErrorText keeps whatever value a new
                // ErrorInfo starts with.
                GetPropertyError(columnName, info);
                return info.ErrorText;
            }
        }

        public void SetErrorInfo(ErrorInfo info, string errorText)
        {
            info.ErrorText = errorText;
            info.ErrorIcon = ErrorIcon.Critical;
        }
        /// <summary>
        /// This instance state is shared between GetPropertyError and the Validate helpers. An
        /// override must call the base first, or the helpers write to a previous ErrorInfo or to
        /// null, and null throws NullReferenceException.
        /// </summary>
        ErrorInfo CurrErrorInfo = null;
        string CurrPropertyName = string.Empty;
        public virtual void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            CurrErrorInfo = vErrorInfo;
            CurrPropertyName = vPropertyName;
        }

        public bool ValidateStringEmpty(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                SetErrorInfo(CurrErrorInfo, GetCurrPropertyDisplayName() + " is Required");
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateEmptyNumber(int vInteger)
        {
            if (vInteger == 0)
            {
                SetErrorInfo(CurrErrorInfo, GetCurrPropertyDisplayName() + " is Required");
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateEmptyNumber(double vInteger)
        {
            if (vInteger == 0)
            {
                SetErrorInfo(CurrErrorInfo, GetCurrPropertyDisplayName() + " is Required");
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateEmptyNumber(double? vInteger)
        {
            // The HasValue test is needed because a lifted == 0 comparison is false for null.
            if (vInteger == 0 || (!vInteger.HasValue))
            {
                SetErrorInfo(CurrErrorInfo, GetCurrPropertyDisplayName() + " is Required");
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateEmptyNumber(int? vInteger)
        {
            if (vInteger == 0 || (!vInteger.HasValue))
            {
                SetErrorInfo(CurrErrorInfo, GetCurrPropertyDisplayName() + " is Required");
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateStringLength(string mValue, int mMin, int mMax)
        {
            // Min equal to max means an exact length, and in that case an empty value passes. In
            // the range case, a null value counts as empty.
            if (mMin == mMax)
            {
                if (string.IsNullOrWhiteSpace(mValue)) return true;
                if (mValue.Length != mMax)
                {
                    // For example, an exact length of 10 with "ABC" sets "Exact 10 Characters
                    // expected in " followed by the display name.
                    SetErrorInfo(CurrErrorInfo, "Exact " + mMax.ToString() + " Characters expected in " + GetCurrPropertyDisplayName());
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if ((mValue ?? string.Empty).Length < mMin || (mValue ?? string.Empty).Length > mMax)
            {
                // For example, a minimum of 2 and a maximum of 5 with "abcdef" (length 6) sets
                // "Between 2 to 5 Characters expected in " followed by the display name. A null
                // value counts as length 0, so it fails whenever the minimum is above 0.
                SetErrorInfo(CurrErrorInfo, "Between " + mMin.ToString() + " to " + mMax.ToString() + " Characters expected in " + GetCurrPropertyDisplayName());
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns true when the from date is not after the to date. Unlike the other helpers, it
        /// sets no error text.
        /// </summary>
        public bool ValidateDateComparision(DateTime vFromDate, DateTime vToDate)
        {
            if (vFromDate > vToDate)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateDateComparision(DateTime? vFromDate, DateTime? vToDate)
        {
            // A null on either side makes the lifted > comparison false, so the pair passes.
            if (vFromDate > vToDate)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ValidateDateComparision(DateTime? vFromDate, DateTime vToDate)
        {
            if (vFromDate > vToDate)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private string GetCurrPropertyDisplayName()
        {
            PropertyInfo method = typeof(T).GetProperty(CurrPropertyName);
            // Falls back to "This" when T has no such property or the property has no Display
            // attribute. A Display attribute without a Name, as on Metadata, yields null, which
            // leaves messages such as " is Required".
            string mDisplayText = "This";
            if (method != null)
            {
                DisplayAttribute displayAttribute = (DisplayAttribute)method.GetCustomAttributes(typeof(DisplayAttribute), false).SingleOrDefault();

                if (displayAttribute != null)
                {
                    mDisplayText = displayAttribute.Name;
                }
            }

            return mDisplayText;
        }

        #endregion
    }
}
