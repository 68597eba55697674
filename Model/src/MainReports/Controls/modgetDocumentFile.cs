/*
 * Holds a file name and a folder as two string properties on a modBase-derived model; each setter
 * goes through the inherited SetValue with the property's name as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Controls
{
    public class modgetDocumentFile
    : modBase<modgetDocumentFile>
    {
        private String _FileName;

        [Display(Name = "FileName")]
        public String FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }
        private String _Folder;

        [Display(Name = "Folder")]
        public String Folder
        {
            get { return _Folder; }
            set { SetValue(ref _Folder, value, "Folder"); }
        }
        
    }
}
