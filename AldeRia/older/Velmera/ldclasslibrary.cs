/*
 * Holds shared state for the ldclasslibrary partial class as public fields: session values,
 * branch, region and zonal codes, financial-year settings, per-role filter flags, record counters
 * and one Oracle connection with a data adapter and dataset. Other parts of the class, and any
 * caller holding an instance, read and write these fields directly, with no validation or locking.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace Velmera
{
	public partial class ldclasslibrary
	{
		/// <summary>
		/// Some string fields start as empty strings; those without an initializer, such as
		/// gcErrormessage and gcBranchid, start as null, so code reading them must allow for both.
		/// </summary>
		public string gcRegioncode = string.Empty;

		public string gcZonalcode = string.Empty;

		public string gcChilkatkey = "CHILKAT_UNLOCK_CODE_PLACEHOLDER";

		public string gcWarningmessage = string.Empty;

		public string gcErrormessage;

		public string gcBranchid;

		public int gnCloudcomputing;

		public string gcBranchcode;

		public string gcFirmnumber;

		public int gnFinancialyear;

		/// <summary>
		/// Created without a connection string, so one must be assigned before the connection can
		/// be opened.
		/// </summary>
		public OracleConnection gcConn = new OracleConnection();

		public OracleDataAdapter moDataadapter = new OracleDataAdapter();

		/// <summary>
		/// One adapter and dataset are created per instance and shared by any code using this
		/// object.
		/// </summary>
		public DataSet moDataset = new DataSet();

		public string[] gaSubbranchho;

		public string[] gaSubbranchclient;

		public string[] gaSubbranchcode;

		public string[] gaRegionfilter;

		public string[] gaZonalfilter;

		public string gcOracledmpdir;

		public string gcReportorder = string.Empty;

		public string gcIgnoredecimal = string.Empty;

		public string gcFinancialyear;

		public string gcRunningbalance = string.Empty;

		public string gcGlobalosonly = string.Empty;

		public string gcFinancialsorting = string.Empty;

		public int gnHaspidnumber;

		public bool glTerminalServices;

		public string gcUserid;

		public string gcPassword;

		public string gcEncrkey = string.Empty;

		public string gcEncrdata = string.Empty;

		/// <summary>
		/// The only private field; every other field is public.
		/// </summary>
		private int mnInternalvalue;

		public int gnSubho;

		public int gnClientfilter;

		public int gnFamilyfilter;

		public int gnSubFamilyfilter;

		public int gnDealerfilter;

		public int gnTeamleaderfilter;

		public int gnIntroducerfilter;

		public int gnRelationshipfilter;

		public int gnCurDealerfilter;

		public int gnCrossdealerfilter;

		public int gnIndividuallogin;

		public int gnRelationfilter;

		public int gnNationalheadfilter;

		public int gnRegionalheadfilter;

		public int gnRegionalmanagerfilter;

		public int gnAreamanagerfilter;

		public int gnBranchmanagerfilter;

		public int gnClustermanagerfilter;

		public int gnTeammanagerfilter;

		public DateTime gdlogindate;

		public string gcGlobalonMarket;

		public string gcLoginipaddress;

		public double gnTotalrecords;

		public double gnRecordsover;

		public double gnErrorrecords;

		public bool glOleclass;

		public bool glEnablesecurity;

		public bool glRestrictAuditlogofLDBO;
	}
}
