/*
 * Holds one uploaded file's name, size, storage URL, contents as a list of byte arrays, and a
 * loaded flag, and implements INotifyPropertyChanged so bound views can follow changes. Only
 * FileStoreUrl and Loaded call NotifyChange when set. Name, Size and Contents are auto-properties
 * and raise no event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Model.Settings
{
    [Serializable]
    public class UploadFile : INotifyPropertyChanged
    {
        public string Name
        {
            get;set;
           
        }
        public double Size
        {
            get; set;
         
        }
        private string _FileStoreUrl;

        public string FileStoreUrl
        {
            get
            {
                return _FileStoreUrl;
            }
            set
            {
                _FileStoreUrl = value;
                NotifyChange("FileStoreUrl");

            }
        }
        public List<byte[]> Contents
        {
            get; set;
          
        }
        private bool _Loaded;

        public bool Loaded
        {
            get
            {
                return _Loaded;
            }
            set
            {
                _Loaded = value;
                NotifyChange("Loaded");

            }
        }

        /// <summary>
        /// Raises PropertyChanged once for each name given, in argument order. With no names, or
        /// with no subscribers, it does nothing.
        /// </summary>
        protected void NotifyChange(params string[] properties)
        {
            if (this.PropertyChanged != null)
            {
                foreach (string property in properties)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(property));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

    
    }
}
