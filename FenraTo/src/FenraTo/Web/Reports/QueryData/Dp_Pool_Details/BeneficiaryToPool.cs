/*
 * Prepares and binds the data for a DevExpress beneficiary-to-pool report. The picture box's
 * BeforePrint handler does the preparation in one pass. It toggles header controls from a
 * parameter and loads two compressed files named by parameters. It gives each row a serial number
 * within its DPID and lock-in group, drops rows with a blank CDPID, and rewrites identifiers,
 * criteria text and captions by depository and criteria. It then applies per-account overrides
 * from a '#'-separated parameter, adds quantity words, registers six group fields and sets
 * DataSource last, so the report sees only the finished list. Two other handlers reset two
 * counters per table row and copy two trimmed parameter values into labels.
 */
namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraReports.UI;

    using Model;
    using DevExpress.Utils;
    using BLL;
    using ExtensionMethods;

    public partial class BeneficiaryToPool : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Methods

        /// <summary>
        /// Every data change happens here, before DataSource is set, so each later step depends on
        /// the steps above it having already rewritten the shared beneficiaryToPoolList.
        /// </summary>
        private void XrPictureBox1_BeforePrint(object sender, System.EventArgs e)
        {
            // A parameter value of 1 shows the first pair of controls and hides the second; any
            // other number swaps them. A value that cannot convert to Int32 throws here.
            if (Convert.ToInt32(c6f7c04b7b85330e6a838c6f9cbf21558.Value) == 1)
            {
                c4c8c1c39d28c86b82ba93e56321250ac.Visible = true;
                c9be709545d68f90b324abedf75bb58da.Visible = false;
                c4917745f0f9256d51634d90354915a2d.Visible = true;
                c759ada97898ce19028d656695096f184.Visible = false;
            }
            else
            {
                c4c8c1c39d28c86b82ba93e56321250ac.Visible = false;
                c9be709545d68f90b324abedf75bb58da.Visible = true;
                c759ada97898ce19028d656695096f184.Visible = true;
                c4917745f0f9256d51634d90354915a2d.Visible = false;

            }

            // The logo is replaced only when a non-blank URL comes back; otherwise the image set
            // in the designer stays.
            string LogoURL = HelperMethods.ClientLogoUrl(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            if (!string.IsNullOrWhiteSpace(LogoURL))
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = LogoURL;

            // The file path is the download folder plus the file name held in a report parameter;
            // the bytes are decompressed into containers.
            byte[] bytes1 = Compressor.ConvertFileToByteArr(bllBase.getDownloadPath("") + Convert.ToString(c328c85213bc1808882d2ed07f9bd9b3f.Value));
            List<ListContainer> CompressdList1 = Compressor.DecompExecute<List<ListContainer>>(bytes1, "");
            // Indexing the first container throws if the decompressed list is empty.
            List<GetBeneficiaryToPool> objGetBeneficiaryToPool = Compressor.DecompExecute<List<GetBeneficiaryToPool>>(CompressdList1[0].ListItem);

            #region Serial No. Generation

            // This second file, decompressed straight into rows, is the list the report actually
            // prints; its rows get serial numbers below.
            byte[] bytes8 = Compressor.ConvertFileToByteArr(bllBase.getDownloadPath("") + Convert.ToString(cf5350a27dceabcff1ba9a47bd967ee67.Value));
            List<GetBeneficiaryToPool> serialData = Compressor.DecompExecute<List<GetBeneficiaryToPool>>(bytes8, "");

            ///Group the data based on DPID Code 
            ///Checking if DPID code is not null or empty due to ignoring client account details

            beneficiaryToPoolList = serialData;
            // Yields each distinct DPID once; blank DPIDs are produced too but are skipped inside
            // the loop.
            var sorteddata = from row in beneficiaryToPoolList
                             group row by new { row.DPID } into dataDetail
                             select dataDetail.Key;

            // maxStrtserial and countt carry state across lock-in groups of one DPID and are reset
            // when that DPID is done.
            int maxStrtserial = 0;
            int maxEntries = 0;
            int countt = 0;

            GroupField field1;
            GroupField field2;
            GroupField field3;
            GroupField field4;
            GroupField field5;
            GroupField field6;


            foreach (var row in sorteddata)
            {
                if (!string.IsNullOrWhiteSpace(row.DPID))
                {
                    // All rows of this DPID, in list order; the lock-in groups below are formed
                    // from these.
                    var sorteddata1 = beneficiaryToPoolList.Where(a => a.DPID == row.DPID).ToList();
                    var sorteddata2 = from row1 in sorteddata1
                                      group row1 by new { row1.DPID, row1.FetchFirstTime, row1.MaxEntries, row1.CNSDLLOCKINNO } into dataDetail1
                                      select dataDetail1.Key;

                    maxStrtserial = 0;
                    maxEntries = 0;
                    // cntr is set once per DPID and is not reset between its lock-in groups, so
                    // after the first row that takes its own StartSerial, later rows use the
                    // offset branches.
                    int cntr = 0;

                    foreach (var row1 in sorteddata2)
                    {
                        maxEntries = 0;
                        // Rows are matched only by lock-in number within this DPID. The group's
                        // MaxEntries comes from the first of them, and maxEntries becomes their
                        // count.
                        var apmssdata = sorteddata1.Where<GetBeneficiaryToPool>((GetBeneficiaryToPool o) => o.CNSDLLOCKINNO == row1.CNSDLLOCKINNO).ToList();

                        var smaxentry = apmssdata[0].MaxEntries;
                        maxEntries = apmssdata.Count;
                        int serialOffset = 0;
                        for (int i = 0; i < apmssdata.Count; i++)
                        {
                            // ReferenceEquals finds the very object in the shared list, so setting
                            // NSERIAL on it changes the row that will be bound.
                            List<GetBeneficiaryToPool> cdetails = beneficiaryToPoolList.Where((GetBeneficiaryToPool d) => ReferenceEquals(d, apmssdata[i])).ToList();

                            if (cdetails.Count > 0)
                            {
                                // Integer division makes the offset step up once per block of
                                // (smaxentry + maxStrtserial) rows, counting rows from earlier
                                // groups via countt. In the first group both maxStrtserial and
                                // countt are 0, so a MaxEntries of 0 makes the divisor 0 and the
                                // division throws.
                                serialOffset = (i + countt) / (smaxentry + maxStrtserial);
                                if (cntr == 1 && countt < smaxentry)
                                {
                                    // Worked example, first group, StartSerial 100, MaxEntries 2,
                                    // three rows. Row 0 takes the else branch, 1 is not above 2,
                                    // so it gets 100 and cntr becomes 1. Row 1 has offset 1/2=0
                                    // and gets 100. Row 2 has offset 2/2=1 and gets 101.
                                    cdetails[0].NSERIAL = (apmssdata[i].StartSerial + serialOffset) + maxStrtserial;
                                }
                                else
                                {
                                    // This is reached when no earlier row has set cntr, or once
                                    // countt has reached smaxentry. A row whose running position
                                    // (i+1+countt) passes the block size gets the offset serial.
                                    if ((i + 1 + countt) > smaxentry + maxStrtserial)
                                    {
                                        cdetails[0].NSERIAL = (apmssdata[i].StartSerial + serialOffset) + maxStrtserial;
                                    }
                                    else
                                    {
                                        cdetails[0].NSERIAL = (apmssdata[i].StartSerial);
                                        cntr = 1;
                                    }
                                }
                                // This lookup finds the same row, apmssdata[i], that cdetails[0]
                                // refers to.
                                beneficiaryToPoolList.Where((GetBeneficiaryToPool o) => ReferenceEquals(o, apmssdata[i])).ToList().FirstOrDefault().NSERIAL = cdetails[0].NSERIAL;
                            }
                        }
                        // The next lock-in group widens the block divisor by one and starts its
                        // positions after all rows counted so far.
                        maxStrtserial = maxStrtserial + 1;
                        countt = countt + maxEntries;
                    }////Sorteddata2 foreach
                    countt = 0;
                    maxStrtserial = 0;
                }////If dpid not empty


            }/////Sorteddata foreach
            // Serials are assigned before this filter, so rows with a blank CDPID still take part
            // in the counting but are not printed.
            beneficiaryToPoolList = beneficiaryToPoolList.Where<GetBeneficiaryToPool>((GetBeneficiaryToPool o) => !string.IsNullOrWhiteSpace(o.CDPID)).ToList();



            /// End of seria number genreration.

            #endregion


            for (int i = 0; i < beneficiaryToPoolList.Count; i++)
            {
                // The visibility and caption changes here act on shared report controls. When rows
                // differ, the settings from the last matching row in the list remain.
                if (beneficiaryToPoolList[i].CDepository == "SELVOTEC" && beneficiaryToPoolList[i].Criteria == "Only Balance at 1st IP's Close of Business (Prior to Pooling).")
                {
                    XRTableCell ObjcellsBord = this.c0bf95d644e17c23a05a1ea565edc0253;
                    XRTableCell ObjcellsAoi = this.c35cc391b8fcb09705a169255d611a9e0;
                    this.cdb2df6deed1b372751f3afc7bdd89824.Visible = (ObjcellsAoi.Visible = (ObjcellsBord.Visible = true));
                    this.ce3b569907912db66dd78c5047ed2f157.Text = "Settlement number";
                    this.xrMemberIdCaption.Text = "NSE Member Id";
                    this.c35cc391b8fcb09705a169255d611a9e0.Text = "ZALVITRO Member Id";
                    // For SELVOTEC, DPID becomes CDPID alone, while EXCHCODE also appends CDPCODE.
                    beneficiaryToPoolList[i].DPID = beneficiaryToPoolList[i].CDPID;
                    beneficiaryToPoolList[i].EXCHCODE = beneficiaryToPoolList[i].CDPID + beneficiaryToPoolList[i].CDPCODE;
                }
                else if (beneficiaryToPoolList[i].CDepository == "CDSL"
                    && (beneficiaryToPoolList[i].Criteria == "Only Balance at 1st IP's Close of Business (Prior to Pooling)."
                        || beneficiaryToPoolList[i].Criteria == "Only Activity from 1st trading day of Settlement Period."
                        || beneficiaryToPoolList[i].Criteria == "All Debits and Credits from Registration Date Till the date of giving files to Exchange."
                        || beneficiaryToPoolList[i].Criteria == "Only Activity from Registration Date till 1st trading day of Settlement Period."))
                {
                    XRTableCell ObjcellsBord = this.c0bf95d644e17c23a05a1ea565edc0253;
                    XRTableCell ObjcellsAoi = this.c35cc391b8fcb09705a169255d611a9e0;
                    // The chained assignment hides all three cells with one value; the other
                    // depository branch above shows them the same way.
                    this.cdb2df6deed1b372751f3afc7bdd89824.Visible = (ObjcellsAoi.Visible = (ObjcellsBord.Visible = false));
                    this.xrMemberIdCaption.Text = "ZALVITRO Member Id";
                    beneficiaryToPoolList[i].DPID = beneficiaryToPoolList[i].CDPID + beneficiaryToPoolList[i].CDPCODE;
                    beneficiaryToPoolList[i].EXCHCODE = beneficiaryToPoolList[i].CDPID + beneficiaryToPoolList[i].CDPCODE;
                    this.ce3b569907912db66dd78c5047ed2f157.Text = "DP Name/Id";
                }
                this.c6c5267c52db22ddfa8b9dbe4546edac3.Text = "Exchange Id";
                this.xrBeneficiaryAccountCaption.Text = "Beneficiary Account";
                // Rows of the first depository always get "ECN". For others the caption follows
                // the criteria, and a criteria matching none of these leaves the previous text.
                if (beneficiaryToPoolList[i].CDepository == "SELVOTEC")
                {
                    this.c2aa0d8fa19968b35cdba2d5b79fb7095.Text = "ECN";

                }
                else if (beneficiaryToPoolList[i].Criteria == "Only Activity from 1st trading day of Settlement Period.")
                {
                    this.c2aa0d8fa19968b35cdba2d5b79fb7095.Text = "AOI";

                }
                else if (beneficiaryToPoolList[i].Criteria == "Only Balance at 1st IP's Close of Business (Prior to Pooling).")
                {
                    this.c2aa0d8fa19968b35cdba2d5b79fb7095.Text = "ECN";

                }
                else if (beneficiaryToPoolList[i].Criteria == "All Debits and Credits from Registration Date Till the date of giving files to Exchange.")
                {
                    this.c2aa0d8fa19968b35cdba2d5b79fb7095.Text = "AOI";

                }

                // Criteria is rewritten after the caption choice above, because that choice reads
                // the original text; it also feeds the Criteria group field.
                if (beneficiaryToPoolList[i].CDepository == "SELVOTEC")
                {
                    beneficiaryToPoolList[i].Criteria = "Only Balance at 1st IP's Close of Business (Prior to Pooling).";
                }
                else
                {
                    if (beneficiaryToPoolList[i].Criteria == "Only Activity from Registration Date till 1st trading day of Settlement Period.")
                    {
                        XRTableCell ObjcellsBord = this.cded2483a65da11d47044999d3af81261;
                        XRTableCell ObjcellsAoi = this.c2aa0d8fa19968b35cdba2d5b79fb7095;
                        this.c537d518123606c11ea679aeb4d5b19e6.Visible = (ObjcellsAoi.Visible = (ObjcellsBord.Visible = false));
                        beneficiaryToPoolList[i].Criteria = "Only Activity before 2nd IP's Close of Business (Prior to Pooling).";
                    }
                    else if (beneficiaryToPoolList[i].Criteria == "Only Activity from 1st trading day of Settlement Period.")
                    {
                        beneficiaryToPoolList[i].Criteria = "Only Balance at 2nd IP's Close of Business (Prior to Pooling).";
                    }
                    else if (beneficiaryToPoolList[i].Criteria == "Only Balance at 1st IP's Close of Business (Prior to Pooling).")
                    {
                        beneficiaryToPoolList[i].Criteria = "Only Balance at 1st IP's Close of Business (Prior to Pooling).";
                    }
                    this.ce3b569907912db66dd78c5047ed2f157.Text = "DP Name/Id";
                }

                if (beneficiaryToPoolList[i].CDepository != "SELVOTEC")
                {
                    // For non-SELVOTEC rows, DEMPRINT takes the CDSL book value, and it is the first
                    // grouping key.
                    beneficiaryToPoolList[i].DEMPRINT = beneficiaryToPoolList[i].CDSLBOOK;
                }
                // GROUPNAME joins exchange code, book type and NVALLAN, and becomes the third
                // grouping key.
                beneficiaryToPoolList[i].GROUPNAME = beneficiaryToPoolList[i].CEXCHCODE + beneficiaryToPoolList[i].CBOOKTYPE + beneficiaryToPoolList[i].NVALLAN.ToString();

            }


            // Each '#'-separated entry is "key;start serial;max entries;prefix". The last piece
            // after the final '#' is skipped. A matching key (CDPID + CDPCODE) overrides those
            // three fields on every row with that key. This runs after NSERIAL is computed, so it
            // does not change serials. An entry with fewer than four parts throws.
            string[] ss = cd8409981bb5f66577e2444498a548daf.Value.ToString().Split('#');
            for (int i = 0; i < ss.Length - 1; i++)
            {
                string[] seq = ss[i].Split(';');
                for (int j = 0; j < beneficiaryToPoolList.Count; j++)
                {
                    if (seq[0] == (beneficiaryToPoolList[j].CDPID + beneficiaryToPoolList[j].CDPCODE))
                    {
                        beneficiaryToPoolList[j].StartSerial = Convert.ToInt64(seq[1]);
                        beneficiaryToPoolList[j].MaxEntries = Convert.ToInt32(seq[2]);
                        beneficiaryToPoolList[j].CPREFIX = Convert.ToString(seq[3]);

                    }
                }

            }
            string Quantityword = string.Empty;
            RptLiquidationLetter objRptLiquidationLetter1 = new RptLiquidationLetter();
            for (int i = 0; i < beneficiaryToPoolList.Count; i++)
            {

                // Spells out each row's mismatch quantity in words, using the helper method of a
                // separately created letter report.
                Quantityword = objRptLiquidationLetter1.GetNoInWords(beneficiaryToPoolList[i].NMISMATCHQTY);
                beneficiaryToPoolList[i].QuantityWords = Quantityword;
            }


            // Group fields nest in the order added, from DEMPRINT outermost to COMPANYNAME
            // innermost. The fields refer to these property names on the row type.
            field1 = new GroupField("DEMPRINT");
            field2 = new GroupField("BOOK_CODE");
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(field1);
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(field2);

            field3 = new GroupField("GROUPNAME");
            field4 = new GroupField("EXCHCODE");
            field5 = new GroupField("Criteria");
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(field3);
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(field4);
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(field5);

            field6 = new GroupField("COMPANYNAME");
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.GroupFields.Add(field6);

            // Binding happens only after every row change above, so the report reads the final
            // values.
            DataSource = beneficiaryToPoolList;
        }

        private void XrPictureBox1_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }



        /// <summary>
        /// Both fields are set back to 0 each time this row is about to print.
        /// </summary>
        private void XrTableRow5_BeforePrint(object sender, System.EventArgs e)
        {
            cfaaf18c533cd8c8f87ea11d69c436ff8 = 0;
            c70e096608fbb727aa552ed13748d1504 = 0;

        }

        private void XrPictureBox1_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void XrLabel17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToString turns a null parameter value into an empty string, so Trim does not
            // fail on it.
            c160a9b6af7d66e3a7848682a2c07989f.Text = Convert.ToString(c00cd4cdc7191cd5d2145e2f1feb28ea5.Value).Trim();
            c846a4d1914e324cfca993fd8c7272dba.Text = Convert.ToString(cdd6df1c70cb50b922e8adb9f6b84aa0f.Value).Trim();
        }

        #endregion Private Methods
    }


}
