/*
 * Models one POA client-mapping row for export. It holds the client's BO ID, name and holders, an
 * add-or-delete marker, the POA's type, ID and name, the maker and DPID, and the client's and the
 * POA's signature data as byte arrays. It also holds the output file name and the server and local
 * paths. Setting Select also writes "Y" or "N" into N, so the two agree whenever callers go
 * through Select. CountRecords sums up a list into a new row holding TotalRecords and
 * SelectedRecords, and it reads selection from the inherited Metadata flag, not from Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Model.Settings;

namespace Model.Files
{
    #region POA Client mapping

    /// <summary>
    /// This file contains the POA Client Mapping export contents from DP_TEMP_EXPORT_POACLIENTMAPPING Table
    /// </summary>
    public class modExportPOAClientMapping : modBase<modExportPOAClientMapping>
    {
        #region Private Member Variables

        /// <summary>
        /// Filled only on the summary row that CountRecords returns.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;
        /// <summary>
        /// Local and server output paths and the file name are stored as plain strings, with no
        /// joining or validation in this class.
        /// </summary>
        private string _LocalOutputPath;
        private string _ServerOutputPath;
        private string _FileName;
        private string _DPID;
        private string _Maker;
        private string _POAName;
        private string _POAID;
        private string _POAType;
        private string _AddDel;
        private string _Holder;
        private string _ClientName;
        private string _BOID;
        /// <summary>
        /// Backs Select, whose setter also updates N.
        /// </summary>
        private bool _Select;
        private string _ThirdHolder;
        private string _SecondHolder;
        /// <summary>
        /// Signature arrays stay null until assigned; this class checks neither their length nor
        /// their format.
        /// </summary>
        private byte[] _BOSignature;
        private byte[] _POASignature;
        private string _N;

        #endregion

        #region Properties

        /// <summary>
        /// Client Boid 
        /// </summary>
        public string BOID
        {
            get { return _BOID; }
            set { SetValue(ref _BOID, value, "BOID"); }
        }

        /// <summary>
        /// Client Name
        /// </summary>
        public string ClientName
        {
            get { return _ClientName; }
            set { SetValue(ref _ClientName, value, "ClientName"); }
        }

        /// <summary>
        /// List of Holders
        /// </summary>
        public string Holder
        {
            get { return _Holder; }
            set { SetValue(ref _Holder, value, "Holder"); }
        }

        /// <summary>
        /// Deletion or Addition
        /// </summary>
        public string AddDel
        {
            get { return _AddDel; }
            set { SetValue(ref _AddDel, value, "AddDel"); }
        }

        /// <summary>
        /// Power Of Attorney Type
        /// </summary>
        public string POAType
        {
            get { return _POAType; }
            set { SetValue(ref _POAType, value, "POAType"); }
        }

        /// <summary>
        /// Power Of Attorney ID
        /// </summary>
        public string POAID
        {
            get { return _POAID; }
            set { SetValue(ref _POAID, value, "POAID"); }
        }

        /// <summary>
        /// POA Name
        /// </summary>
        public string POAName
        {
            get { return _POAName; }
            set { SetValue(ref _POAName, value, "POAName"); }
        }

        /// <summary>
        /// Maker
        /// </summary>
        public string Maker
        {
            get { return _Maker; }
            set { SetValue(ref _Maker, value, "Maker"); }
        }

        /// <summary>
        /// DPID
        /// </summary>
        public string DPID
        {
            get { return _DPID; }
            set { SetValue(ref _DPID, value, "DPID"); }
        }

        /// <summary>
        /// File Name
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { SetValue(ref _FileName, value, "FileName"); }
        }

        /// <summary>
        /// Server Path
        /// </summary>
        public string ServerOutputPath
        {
            get { return _ServerOutputPath; }
            set { SetValue(ref _ServerOutputPath, value, "ServerOutputPath"); }
        }

        /// <summary>
        /// Local Path
        /// </summary>
        public string LocalOutputPath
        {
            get { return _LocalOutputPath; }
            set { SetValue(ref _LocalOutputPath, value, "LocalOutputPath"); }
        }

        /// <summary>
        /// Marked for Export
        /// </summary>
        public bool Select
        {
            get { return _Select; }
            // N is written before SetValue runs for Select, so Select = true leaves N as "Y" and
            // false leaves it as "N". Setting N directly does not change Select, so a caller that
            // writes only N can leave the two disagreeing.
            set { N = value ? "Y" : "N"; SetValue(ref _Select, value, "Select"); }
        }

        /// <summary>
        /// N
        /// </summary>
        public string N
        {
            get { return _N; }
            set { SetValue(ref _N, value, "N"); }
        }

        /// <summary>
        /// POA Signature
        /// </summary>
        public byte[] POASignature
        {
            get { return _POASignature; }
            set { SetValue(ref _POASignature, value, "POASignature"); }
        }

        /// <summary>
        /// BO Signature
        /// </summary>
        public byte[] BOSignature
        {
            get { return _BOSignature; }
            set { SetValue(ref _BOSignature, value, "BOSignature"); }
        }

        /// <summary>
        /// Second Holder
        /// </summary>
        public string SecondHolder
        {
            get { return _SecondHolder; }
            set { SetValue(ref _SecondHolder, value, "SecondHolder"); }
        }

        /// <summary>
        /// Third Holder
        /// </summary>
        public string ThirdHolder
        {
            get { return _ThirdHolder; }
            set { SetValue(ref _ThirdHolder, value, "ThirdHolder"); }
        }

        #endregion

        #region Non-DB Fields


        /// <summary>
        /// Get Total Records
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get { return _TotalRecords; }
            set { SetValue(ref _TotalRecords, value, "TotalRecords"); }
        }


        /// <summary>
        /// Get Selected Records
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get { return _SelectedRecords; }
            set { SetValue(ref _SelectedRecords, value, "SelectedRecords"); }
        }

        #endregion

        #region Static Function

        /// <summary>
        /// List to count Selected and Total Records
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static modExportPOAClientMapping CountRecords(List<modExportPOAClientMapping> list)
        {
            modExportPOAClientMapping o = new modExportPOAClientMapping();
            // A null list returns a fresh row with both counts left at 0.
            if (list == null) return o;
            o.TotalRecords = list.Count;
            // The selected count comes from the inherited Metadata flag, not from Select or N, so
            // a row marked through Select is counted only when its Metadata is also true. For
            // example, four rows with Metadata true on one of them give TotalRecords 4 and
            // SelectedRecords 1.
            o.SelectedRecords = list.Where(p => p.Metadata == true).Count();
            return o;
        }

        #endregion
    }

    #endregion
}
