namespace FenraTo.Web.Reports {
	public partial class KRA_Details {
		/// <summary>
		/// Designer half in its plainest form: the bands, the controls the report's code uses and
		/// the parameters the services set.
		/// </summary>
		private void InitializeReportLayout() {
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.txtFatherSpouseName = new DevExpress.XtraReports.UI.XRLabel();
			this.txtClientName = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
			this.ctxtPlaceInstalled = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
			this.dtxtInstalledDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter17 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter18 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter19 = new DevExpress.XtraReports.Parameters.Parameter();
			this.ctxtDPID = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.ctxtTradingClientCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox2 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox3 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox4 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox5 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox6 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox7 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox8 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox9 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox10 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox11 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox12 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox13 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox14 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox15 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox16 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox17 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox18 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox19 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox20 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox21 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox22 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox23 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox24 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox25 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox26 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrCheckBox27 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox28 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox29 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox30 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox31 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox32 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox33 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox34 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox35 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox36 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox37 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox38 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox39 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox40 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox41 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox42 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox43 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel115 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox44 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel127 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel128 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel129 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel130 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel132 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel133 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel135 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel137 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel139 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel140 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel141 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel142 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel145 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel131 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel160 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel146 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel147 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel149 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel151 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel153 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel154 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel156 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel157 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel158 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel159 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader8 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel161 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel168 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel169 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel170 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel171 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel162 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel163 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel165 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel166 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel167 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader9 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel172 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel173 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel174 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox45 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox46 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox47 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel175 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel176 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCheckBox48 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrCheckBox49 = new DevExpress.XtraReports.UI.XRCheckBox();
			this.xrLabel177 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel178 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel179 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel180 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel182 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel183 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel184 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel185 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel186 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrLabel2, this.xrLabel11, this.txtFatherSpouseName, this.txtClientName });
			this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel42, this.ctxtPlaceInstalled, this.xrLabel43, this.dtxtInstalledDate, this.xrLabel23, this.xrLabel25, this.xrLabel24, this.xrLabel26, this.xrLabel27, this.xrLabel29, this.xrLabel28, this.ctxtDPID, this.xrLabel7, this.xrLabel9, this.ctxtTradingClientCode, this.xrLabel16, this.xrLabel15, this.xrLabel14, this.xrLabel13, this.xrLabel12, this.xrLabel19, this.xrLabel18, this.xrLabel17, this.xrLabel41, this.xrLabel44, this.xrLabel45, this.xrLabel47, this.xrLabel49, this.xrLabel30, this.xrLabel32, this.xrLabel33, this.xrLabel39, this.xrLabel40, this.xrLabel31, this.xrLabel46, this.xrCheckBox1, this.xrCheckBox2, this.xrCheckBox3, this.xrCheckBox4, this.xrLabel36, this.xrLabel35, this.xrLabel38, this.xrCheckBox5, this.xrCheckBox6, this.xrLabel52, this.xrCheckBox7, this.xrCheckBox8, this.xrCheckBox9, this.xrLabel48, this.xrCheckBox10, this.xrCheckBox11, this.xrCheckBox12, this.xrCheckBox13, this.xrCheckBox14, this.xrCheckBox15, this.xrCheckBox16, this.xrCheckBox17, this.xrCheckBox18, this.xrLabel53, this.xrLabel58, this.xrLabel59, this.xrLabel60, this.xrLabel61, this.xrLabel66, this.xrLabel67, this.xrLabel68, this.xrLabel69, this.xrLabel77 });
			this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel95, this.xrCheckBox19, this.xrCheckBox20, this.xrLabel90, this.xrCheckBox21, this.xrLabel84, this.xrLabel85, this.xrLabel88, this.xrLabel80, this.xrLabel82, this.xrLabel78, this.xrCheckBox22, this.xrCheckBox23, this.xrLabel96, this.xrCheckBox24, this.xrLabel98, this.xrLabel108, this.xrLabel109, this.xrLabel110, this.xrCheckBox25, this.xrLabel102, this.xrLabel105, this.xrLabel107, this.xrCheckBox26 });
			this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrCheckBox27, this.xrCheckBox28, this.xrCheckBox29, this.xrCheckBox30, this.xrCheckBox31, this.xrLabel112, this.xrLabel111, this.xrCheckBox32, this.xrCheckBox33, this.xrCheckBox34, this.xrCheckBox35, this.xrCheckBox36, this.xrCheckBox37, this.xrLabel51, this.xrLabel50, this.xrLabel34, this.xrLabel113, this.xrCheckBox38, this.xrCheckBox39, this.xrCheckBox40, this.xrCheckBox41, this.xrLabel114, this.xrCheckBox42, this.xrCheckBox43, this.xrLabel115, this.xrCheckBox44, this.xrLabel116, this.xrLabel121, this.xrLabel122, this.xrLabel119, this.xrLabel120, this.xrLabel117, this.xrLabel118, this.xrLabel123, this.xrLabel124, this.xrLabel125, this.xrLabel126, this.xrLabel127, this.xrLabel128, this.xrLabel129, this.xrLabel130 });
			this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel132, this.xrLabel133, this.xrLabel134, this.xrLabel135, this.xrLabel136, this.xrLabel137, this.xrLabel138, this.xrLabel139, this.xrLabel140, this.xrLabel141, this.xrLabel142, this.xrLabel143, this.xrLabel144, this.xrLabel145, this.xrLabel131 });
			this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel160, this.xrLabel146, this.xrLabel147, this.xrLabel148, this.xrLabel149, this.xrLabel150, this.xrLabel151, this.xrLabel152, this.xrLabel153, this.xrLabel154, this.xrLabel155, this.xrLabel156, this.xrLabel157, this.xrLabel158, this.xrLabel159 });
			this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel161, this.xrLabel168, this.xrLabel169, this.xrLabel170, this.xrLabel171, this.xrLabel162, this.xrLabel163, this.xrLabel164, this.xrLabel165, this.xrLabel166, this.xrLabel167 });
			this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel172, this.xrLabel173, this.xrLabel174, this.xrCheckBox45, this.xrCheckBox46, this.xrCheckBox47, this.xrLabel175, this.xrLabel176, this.xrCheckBox48, this.xrCheckBox49, this.xrLabel177, this.xrLabel178, this.xrLabel179, this.xrLabel180, this.xrLabel181, this.xrLabel182, this.xrLabel183, this.xrLabel184, this.xrLabel185, this.xrLabel186 });
			this.parameter1.Name = "parameter1";
			this.parameter2.Name = "parameter2";
			this.parameter3.Name = "parameter3";
			this.parameter4.Name = "parameter4";
			this.parameter5.Name = "parameter5";
			this.parameter6.Name = "parameter6";
			this.parameter7.Name = "parameter7";
			this.parameter8.Name = "parameter8";
			this.parameter9.Name = "parameter9";
			this.parameter10.Name = "parameter10";
			this.parameter11.Name = "parameter11";
			this.parameter12.Name = "parameter12";
			this.parameter13.Name = "parameter13";
			this.parameter14.Name = "parameter14";
			this.parameter15.Name = "parameter15";
			this.parameter16.Name = "parameter16";
			this.parameter17.Name = "parameter17";
			this.parameter18.Name = "parameter18";
			this.parameter19.Name = "parameter19";
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.parameter1,
				this.parameter2,
				this.parameter3,
				this.parameter4,
				this.parameter5,
				this.parameter6,
				this.parameter7,
				this.parameter8,
				this.parameter9,
				this.parameter10,
				this.parameter11,
				this.parameter12,
				this.parameter13,
				this.parameter14,
				this.parameter15,
				this.parameter16,
				this.parameter17,
				this.parameter18,
				this.parameter19});
			foreach (DevExpress.XtraReports.Parameters.Parameter loParam in this.Parameters) if (loParam.Value == null) loParam.Value = "";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader2, this.GroupHeader3, this.GroupHeader4, this.GroupHeader5, this.GroupHeader6, this.GroupHeader7, this.GroupHeader8, this.GroupHeader9, this.Detail, this.PageFooter, this.BottomMargin });
			foreach (DevExpress.XtraReports.UI.Band loBand in this.Bands) foreach (DevExpress.XtraReports.UI.XRControl loControl in loBand.Controls) loControl.WidthF = 650F;
		}
	}
}
