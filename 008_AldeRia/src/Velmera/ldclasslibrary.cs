using System;
using System.Security.Cryptography;
using Oracle.ManagedDataAccess.Client;
using System.Web;
using Oracle.ManagedDataAccess.Types;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Net.Mail;
using System.Linq.Expressions;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

namespace Velmera
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Until assigned, string and array fields hold null, so readers must check for null before
        /// use.
        /// </summary>
        public string gcErrormessage;
        public string gcBranchid;
        public int gnCloudcomputing;
        public string gcBranchcode;
        public string gcFirmnumber;
        /// <summary>
        /// Until assigned, int fields hold zero.
        /// </summary>
        public int gnFinancialyear;
        public string[] gaSubbranchho;
        public string[] gaSubbranchclient;
        public string[] gaSubbranchcode;
        public string[] gaRegionfilter;
        public string[] gaZonalfilter;
        public string gcOracledmpdir;
        public string gcFinancialyear;
        public int gnHaspidnumber;
        public string gcUserid;
        private int lnSubhoctr;
        public int gnSubho;
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue.
        /// </summary>
        public System.DateTime gdlogindate;
        public string gcGlobalonMarket;
        public string gcLoginipaddress;
    }
}
