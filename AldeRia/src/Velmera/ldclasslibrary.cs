using System;
using System.Security.Cryptography;
using Oracle.ManagedDataAccess.Client;
using System.Web;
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
        public int gnCloudcomputing;
        /// <summary>
        /// Until assigned, int fields hold zero.
        /// </summary>
        public int gnFinancialyear;
        public string[] gaSubbranchclient;
        public string[] gaRegionfilter;
        public string[] gaZonalfilter;
        public string gcOracledmpdir;
        public int gnHaspidnumber;
        private int lnSubhoctr;
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue.
        /// </summary>
        public System.DateTime gdlogindate;
        public string gcGlobalonMarket;
        /// <summary>
        /// Schema that owns the tables, put before table names as "owner.table"; Initconnection sets it
        /// to the login user, the owner of the schema it logs in to.
        /// </summary>
        public string gcOwner = "";
        /// <summary>Culture passed to the resource lookups of the Cytarel classes.</summary>
        public System.Globalization.CultureInfo gcCultureinfo;
    }
}
