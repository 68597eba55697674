/*
 * Holds the fields and constructors of the mutual contract report, a partial class built on
 * SolvoRa.Report.ReportBase. Each constructor first builds the layout with InitializeReportLayout,
 * turns off the parameter prompt, reads the current user through AppUser.GetUserObj and hooks
 * OnDataSourceDemanded, so data is bound when the report asks for it rather than here. The second
 * constructor also keeps its own copy of the supplied DataSet and the company details text, and
 * loads an image when given a non-empty stream. The numbered value fields start empty or zero, and
 * neither constructor sets them.
 */
using Model;
using BLL;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Drawing;

using System.Drawing.Printing;
using LD.busClass;
using System.IO;


namespace FenraTo.Web.Reports
{
	/// <summary>
    /// Mutual contract report.
	/// </summary>
    public partial class RALRILOR_MutualContract : SolvoRa.Report.ReportBase
	{
        #region "===== Variable ====="
            /// <summary>
            /// Starts as an empty DataSet, so a report made with the parameterless constructor has
            /// no tables until something else fills it.
            /// </summary>
            private DataSet m_DataSet = new DataSet();
            private string m_strValue01 = string.Empty;
            private string m_strValue02 = string.Empty;
            private string m_strValue03 = string.Empty;
            private string m_strValue04 = string.Empty;
            private string m_strValue05 = string.Empty;
            private string m_strValue06 = string.Empty;
            private string m_strValue07 = string.Empty;
            private string m_strValue08 = string.Empty;
            private string m_strValue09 = string.Empty;
            private string m_strValue10 = string.Empty;
            private string m_strValue11 = string.Empty;
            private string m_strValue12 = string.Empty;
            private string m_strValue13 = string.Empty;
            private string m_strValue14 = string.Empty;
            private string m_strValue15 = string.Empty;
            private string m_strValue16 = string.Empty;
            private string m_strValue17 = string.Empty;
            private string m_strValue18 = string.Empty;
            private string m_strValue19 = string.Empty;
            private string m_strValue20 = string.Empty;
            private string m_strValue21 = string.Empty;
            private string m_strValue22 = string.Empty;
            private string m_strValue23 = string.Empty;
            private double m_dblValue01 = 0d;
            private string m_strValue24 = string.Empty;
            private string m_strValue25 = string.Empty;
            private string m_strValue26 = string.Empty;
            private string m_strValue27 = string.Empty;
            private string m_strValue28 = string.Empty;
            private string m_strValue29 = string.Empty;
            private string m_strValue30 = string.Empty;
            private string m_strValue31 = string.Empty;
            private string m_strValue32 = string.Empty;
            private string m_strValue33 = string.Empty;
            private string m_strValue34 = string.Empty;
            private string m_strValue35 = string.Empty;
            private string m_strValue36 = string.Empty;
            private double m_dblValue02 = 0d;
            private int m_intValue01 = 0;
            private int m_intValue02 = 0;
            private double m_dblValue03 = 0d;
            private double m_dblValue04 = 0d;
            private double m_dblValue05 = 0d;
            private double m_dblValue06 = 0d;
            private double m_dblValue07 = 0d;
            private double m_dblValue08 = 0d;
            private double m_dblValue09 = 0d;
            private double m_dblValue10 = 0d;
            private double m_dblValue11 = 0d;
            private double m_dblValue12 = 0d;
            private double m_dblValue13 = 0d;
            private double m_dblValue14 = 0d;
            private double m_dblValue15 = 0d;
            /// <summary>
            /// Starts as a zero-length array rather than null.
            /// </summary>
            private int[] m_arrValues = new int[0];
            private string m_strCompanyDetails = "";
            private string m_strText = "";
            /// <summary>
            /// Both constructors replace this default with the result of AppUser.GetUserObj().
            /// </summary>
            private modUser m_modUser = new modUser();
            private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Parameterless constructor: builds the layout and hooks the data event, but sets no
        /// DataSet, company details or image.
        /// </summary>
        public RALRILOR_MutualContract()
        {
            InitializeReportLayout();
            this.RequestParameters = false;
            m_modUser = AppUser.GetUserObj();
            // Subscribed last, after the layout and user are set, so the handler finds both ready
            // when the report asks for data.
            this.DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
        }

        public RALRILOR_MutualContract(modUser _modUser, DataSet _dataSet, string loCompanyDetails, MemoryStream str)
        {
            InitializeReportLayout();
            m_strCompanyDetails = loCompanyDetails;
            m_DataSet = new DataSet();
            // DataSet.Copy copies both structure and rows, so later changes to the caller's
            // DataSet do not reach the report; a null _dataSet throws here.
            m_DataSet = _dataSet.Copy();
            this.RequestParameters = false;
            m_strText = "";
            m_modUser = AppUser.GetUserObj();
            // A null or zero-length stream leaves the control's image as the layout set it; for
            // example, an empty MemoryStream has Length 0 and is skipped, while bytes that are not
            // a valid image make Image.FromStream throw.
            if (str != null && str.Length > 0L)
            {
                c1c37e8d1afac91ac8e6ce7a2f308af8e.Image = Image.FromStream(str);
            }
            this.DataSourceDemanded += new EventHandler<EventArgs>(OnDataSourceDemanded);
        }
    }
}
