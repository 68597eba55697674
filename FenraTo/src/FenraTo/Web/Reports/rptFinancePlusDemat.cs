/*
 * Builds the per-client parts of a DevExpress finance and demat statement as the report prints.
 * The handlers share state held in fields: rptDPPlus_BeforePrint stores the current client code in
 * lcAAAA. GroupFooter1_BeforePrint and subRep2_BeforePrint then use lcAAAA to filter rows of moRpt
 * and to choose what to attach. Each footer handler shows or hides its band and sets a fresh
 * report as the subreport source. GroupFooter1_BeforePrint also picks the logo and the special
 * message from oReportImageList. _XtraReport_BeforePrint works on the finished document and merges
 * bookmarks that share the same text.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;

using DevExpress.XtraReports.UI;
using BLL;

using Model;
using BLL;
using Model.MainReport;


namespace FenraTo.Web.Reports
{
    public partial class RptFinancePlusDemat : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shows GroupFooter2 only for two cases. The first is Parameter1 "BR" with moHolDing
        /// loaded; the second is Parameter1 "CL" with a non-blank Parameter3. ToUpper makes the
        /// match ignore case, so "br" also passes. In each case the footer is hidden again unless
        /// an inner data check finds rows.
        /// </summary>
        void subRep2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((moHolDing != null) &&
                 (Convert.ToString((this.Parameters["Parameter1"]).Value).ToUpper() == "BR")) ||
                ((!string.IsNullOrWhiteSpace(Convert.ToString((this.Parameters["Parameter3"]).Value))) &&
                 (Convert.ToString((this.Parameters["Parameter1"]).Value).ToUpper() == "CL"))
                )
            {
                this.GroupFooter2.Visible = true;
                if (Convert.ToString((this.Parameters["Parameter1"]).Value).ToUpper() == "BR")
                {
                    // The && operators short-circuit, so a table's rows are read only when the
                    // DataSet has enough tables. With 3 tables both tests are false and the footer
                    // is hidden. With 4 tables only "cshm_mf" is tested.
                    if ((moHolDing.Tables.Count >= 4 && moHolDing.Tables["cshm_mf"].Rows.Count > 0) ||
                         (moHolDing.Tables.Count >= 5 && moHolDing.Tables["FMIMF000"].Rows.Count > 0))
                    {
                        string strRptType = Convert.ToString((this.Parameters["Parameter10"]).Value);
                        this.xrSubreport3.ReportSource = new RptFinanceDematConf(moHolDing, imageStream, oUserDtls, strRptType);

                        // The parent's parameters are copied by name, except for one shift: the
                        // subreport's Parameter13 gets the parent's Parameter12, and its
                        // Parameter14 gets the parent's Parameter13.
                        this.xrSubreport3.ReportSource.Parameters["Parameter2"].Value = this.Parameters["Parameter2"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter5"].Value = this.Parameters["Parameter5"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter6"].Value = this.Parameters["Parameter6"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter13"].Value = this.Parameters["Parameter12"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter14"].Value = this.Parameters["Parameter13"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter10"].Value = this.Parameters["Parameter10"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter15"].Value = this.Parameters["Parameter15"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter17"].Value = this.Parameters["Parameter17"].Value;

                        // Address and pin code come from the current text of this report's labels,
                        // so they show whatever those labels hold when the footer prints.
                        this.xrSubreport3.ReportSource.Parameters["Parameter44"].Value = this.txtAdd1.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter43"].Value = this.txtAdd2.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter42"].Value = this.txtAdd3.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter45"].Value = this.txtPinCode.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter16"].Value = "";//GridTotal; Grid Total of the Holding Details by Client Master ...
                        this.xrSubreport3.ReportSource.Parameters["Parameter18"].Value = this.Parameters["Parameter18"].Value;

                        // PAN and UCC values come from fields of this report, not from report
                        // parameters.
                        this.xrSubreport3.ReportSource.Parameters["Parameter21"].Value = lcClientPANNo;
                        this.xrSubreport3.ReportSource.Parameters["Parameter28"].Value = lcCompanayPANNo;
                        this.xrSubreport3.ReportSource.Parameters["Parameter22"].Value = lcUCCCode;
                    }
                    else
                    {
                        this.GroupFooter2.Visible = false;
                    }
                }

                if (Convert.ToString((this.Parameters["Parameter1"]).Value).ToUpper() == "CL")
                {
                    // DataTable.Select finds ncsm_Detail rows whose dclosedon is before 1753-01-01
                    // and whose ccd equals the current client. Single quotes are doubled so the
                    // code stays one literal in the filter expression: O'Neil becomes 'O''Neil'. A
                    // null code becomes an empty string before it is used.
                    if (moRpt.Tables["ncsm_Detail"].Select("dclosedon <#1753-01-01# and ccd = '" + (lcAAAA ?? string.Empty).Replace("'", "''") + "'").Length > 0)
                    {
                        string strRptType = Convert.ToString((this.Parameters["Parameter10"]).Value);
                        this.xrSubreport3.ReportSource = new RptFinanceDematConf(moHolDing, imageStream, oUserDtls, strRptType);
                        // Parameter3 is assigned here and again below, so the value from lcAAAA is
                        // the one the subreport keeps.
                        this.xrSubreport3.ReportSource.Parameters["Parameter3"].Value = this.Parameters["Parameter3"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter2"].Value = this.Parameters["Parameter2"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter5"].Value = this.Parameters["Parameter5"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter6"].Value = this.Parameters["Parameter6"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter13"].Value = this.Parameters["Parameter12"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter14"].Value = this.Parameters["Parameter13"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter10"].Value = this.Parameters["Parameter10"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter15"].Value = this.Parameters["Parameter15"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter17"].Value = this.Parameters["Parameter17"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter3"].Value = lcAAAA;
                        this.xrSubreport3.ReportSource.Parameters["Parameter44"].Value = this.txtAdd1.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter43"].Value = this.txtAdd2.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter42"].Value = this.txtAdd3.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter45"].Value = this.txtPinCode.Text;
                        this.xrSubreport3.ReportSource.Parameters["Parameter16"].Value = "";//GridTotal; Grid Total of the Holding Details by Client Master ...
                        this.xrSubreport3.ReportSource.Parameters["Parameter18"].Value = this.Parameters["Parameter18"].Value;
                        this.xrSubreport3.ReportSource.Parameters["Parameter21"].Value = lcClientPANNo;
                        this.xrSubreport3.ReportSource.Parameters["Parameter28"].Value = lcCompanayPANNo;
                        // The page footer is hidden only in the CL case that attaches the
                        // subreport.
                        PageFooter.Visible = false;
                    }
                    else
                    {
                        this.GroupFooter2.Visible = false;
                    }
                }
            }
            else
            {
                this.GroupFooter2.Visible = false;
            }
        }

        /// <summary>
        /// Captures the client code printed in xrLabel24. lcAAAA is the key that both footer
        /// handlers filter and range-match on.
        /// </summary>
        private void rptDPPlus_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.lcClientCode = this.xrLabel24.Text;
            this.lcAAAA = this.lcClientCode;
        }
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Field<string> returns null for a DBNull ccd, so such rows never match. The
            // comparison is exact, with no trimming or case folding.
            EnumerableRowCollection<DataRow> query = moRpt.Tables["ncsm_Detail"].AsEnumerable().Where(row => row.Field<string>("ccd") == lcAAAA);
            // The count check comes first because CopyToDataTable throws on an empty sequence.
            // Note that Count() runs the filter once, and the copy runs it a second time.
            if (query.Count() != 0)
            {
                this.GroupFooter1.Visible = true;
                DataTable dt = query.CopyToDataTable();
                this.xrSubreport1.ReportSource = new RptLedgerSegmentActivate(dt);
            }
            else
                this.GroupFooter1.Visible = false;

            // The logo and message are hidden first, and each image item may switch them back on.
            // Because every item is checked, a later match overwrites ImageUrl, so the last
            // matching item decides the logo.
            if ((this.oReportImageList != null) && (this.oReportImageList.Count() > 0))
            {
                this.xrPictureBox1.Visible = false;
                this.xrLabel1.Visible = false;
                foreach (AdsReportImage item in this.oReportImageList)
                {


                    // Branch codes are range-matched, inclusive at both ends, with culture-aware
                    // string.Compare after trimming. With range "B01".."B10", the code "B05"
                    // matches. "B5" does not match, because '5' sorts after '1'.
                    if (!string.IsNullOrWhiteSpace(item.cstartbranchcode) && !string.IsNullOrWhiteSpace(item.cendbranchcode) &&
                        string.Compare(Convert.ToString(this.GetCurrentColumnValue("Parameter1")).Trim(), item.cstartbranchcode.Trim()) >= 0 &&
                        string.Compare(Convert.ToString(this.GetCurrentColumnValue("Parameter1")).Trim(), item.cendbranchcode.Trim()) <= 0)
                    {
                        this.xrPictureBox1.Visible = true; this.xrPictureBox1.ImageUrl = item.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(item.cstartfamilycode) && !string.IsNullOrWhiteSpace(item.cendfamilycode) &&
                     string.Compare(Convert.ToString(this.GetCurrentColumnValue("Parameter2")).Trim(), item.cstartfamilycode.Trim()) >= 0 &&
                     string.Compare(Convert.ToString(this.GetCurrentColumnValue("Parameter2")).Trim(), item.cendfamilycode.Trim()) <= 0)
                    {

                        this.xrPictureBox1.Visible = true; this.xrPictureBox1.ImageUrl = item.preportimagePath;
                    }
                    else if ((item.nnriclient == 1) && Convert.ToUInt16(this.GetCurrentColumnValue("Nri1")) == 1)
                    {
                        this.xrPictureBox1.Visible = true; this.xrPictureBox1.ImageUrl = item.preportimagePath;
                    }
                    else if (item.clasclient == "Y")
                    {
                        this.xrPictureBox1.Visible = true; this.xrPictureBox1.ImageUrl = item.preportimagePath;
                    }
                    else if (item.csebimtf == "Y")
                    {
                        this.xrPictureBox1.Visible = true; this.xrPictureBox1.ImageUrl = item.preportimagePath;
                    }
                    else if (!string.IsNullOrWhiteSpace(item.cstartclientcode) && !string.IsNullOrWhiteSpace(item.cendclientcode) &&
                          string.Compare(Convert.ToString(lcAAAA).Trim(), item.cstartclientcode.Trim()) >= 0 &&
                          string.Compare(Convert.ToString(lcAAAA).Trim(), item.cendclientcode.Trim()) <= 0)
                    {

                        this.xrPictureBox1.Visible = true; this.xrPictureBox1.ImageUrl = item.preportimagePath;
                    }

                    // The message is set for any item with non-blank text, whether or not the item
                    // matched a rule above. So the last such item's text is the one that shows.
                    if (!string.IsNullOrWhiteSpace(item.cspecialmessage))
                    {
                        this.xrLabel1.Visible = true;
                        this.xrLabel1.Text = item.cspecialmessage;
                    }
                }

            }
        }

        private void xrSubreport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Merges bookmarks that have the same text. The first pass keeps, for each distinct text,
        /// the node with the lowest page index. The second pass moves the child nodes of every
        /// other node with that text under the kept node, then removes that node. Example: two
        /// "ABC" nodes on pages 0 and 3 leave one node on page 0 that holds both sets of children.
        /// </summary>
        void _XtraReport_BeforePrint(object sender, System.EventArgs e)
        {
            ArrayList bkmList = new ArrayList();
            for (int n = 0; n < PrintingSystem.Document.BookmarkNodes.Count; n++)
            {
                int i = FindExistingBookmarkInList(bkmList, PrintingSystem.Document.BookmarkNodes[n]);
                if (i == -1)
                    bkmList.Add(new BookMarkList(PrintingSystem.Document.BookmarkNodes[n],
                        PrintingSystem.Document.BookmarkNodes[n].PageIndex, PrintingSystem.Document.BookmarkNodes[n].Text));
                else
                {
                    // The test is strict, so when page indexes tie, the node met first in the
                    // collection stays the kept one.
                    if (((BookMarkList)bkmList[i]).Page > PrintingSystem.Document.BookmarkNodes[n].PageIndex)
                    {
                        ((BookMarkList)bkmList[i]).Node = PrintingSystem.Document.BookmarkNodes[n];
                        ((BookMarkList)bkmList[i]).Page = PrintingSystem.Document.BookmarkNodes[n].PageIndex;
                        ((BookMarkList)bkmList[i]).Name = PrintingSystem.Document.BookmarkNodes[n].Text;
                    }
                }
            }
            // After the first pass every bookmark text is in the list, so the lookup here never
            // returns -1.
            for (int n = 0; n < PrintingSystem.Document.BookmarkNodes.Count; n++)
            {
                int i = FindExistingBookmarkInList(bkmList, PrintingSystem.Document.BookmarkNodes[n]);
                if (((BookMarkList)bkmList[i]).Node == PrintingSystem.Document.BookmarkNodes[n])
                    continue;
                for (int j = 0; j < PrintingSystem.Document.BookmarkNodes[n].Nodes.Count; j++)
                    ((BookMarkList)bkmList[i]).Node.Nodes.Add(PrintingSystem.Document.BookmarkNodes[n].Nodes[j]);
                // The children are detached only after they are copied. The n-- is needed because
                // RemoveAt shifts the later nodes down one place, so this index must be read
                // again.
                PrintingSystem.Document.BookmarkNodes[n].Nodes.Clear();
                PrintingSystem.Document.BookmarkNodes.RemoveAt(n);
                n--;
            }
        }
        /// <summary>
        /// Linear search that matches list entries to the node by exact text and returns the first
        /// match's index, or -1 if none matches.
        /// </summary>
        int FindExistingBookmarkInList(ArrayList list, DevExpress.XtraPrinting.BookmarkNode bkm)
        {
            foreach (BookMarkList bkl in list)
            {
                if (bkl.Name == bkm.Text)
                    return list.IndexOf(bkl);
            }
            return -1;
        }

        /// <summary>
        /// Copies the compliance officer, contact and email into the footer text boxes, in that
        /// order. An empty field leaves its box empty. A null field passes the inequality test and
        /// is assigned as it is.
        /// </summary>
        private void PageFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sFirstName = String.Empty;
            string sMiddleName = String.Empty;
            string sLastName = String.Empty;
            if (this.lcComplianceOfficer != string.Empty)
            {
                sFirstName = this.lcComplianceOfficer;
            }

            if (this.lcComplianceContact != string.Empty)
            {
                sMiddleName = this.lcComplianceContact;
            }

            if (this.lcComplianceEmailId != string.Empty)
            {
                sLastName = this.lcComplianceEmailId;
            }

            this.ctxtComplianceOfficer.Text = sFirstName;
            this.ctxtComplianceContact.Text = sMiddleName;
            this.ctxtComplianceEmail.Text = sLastName;
        }
    }
}
