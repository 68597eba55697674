/*
 * Fills document-variable fields of an opening letter by mail-merging sub-templates into them.
 * rei_CalculateDocumentVariable matches the field's variable name and loads the matching template
 * stream into a new RichEditDocumentServer. It sets a filtered list of modOpeningLetter rows from
 * GetJobbingDetails as that server's data source and merges every row into a second server, which
 * becomes the field's value. Before each merge a per-letter handler is attached so that variables
 * inside the sub-template are resolved the same way; the letterTwo, letterFour and letterFive
 * handlers repeat this load, filter and merge step for their one variable name. GetJobbingDetails
 * picks both the source list and the filter from an integer index between 1 and 8.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Model;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        /// <summary>
        /// Top-level handler for the CalculateDocumentVariable event. The if blocks are
        /// independent, but the names differ, so at most one runs per field. For example, a field
        /// named SecondRetainerLetter loads a4DocumentStream and merges the rows from
        /// GetJobbingDetails index 2. When no name matches, e.Value and e.Handled are left
        /// untouched.
        /// </summary>
        protected void rei_CalculateDocumentVariable(object sender, CalculateDocumentVariableEventArgs e)
         {
             // Every branch reads e.Arguments[0], so a field with no arguments is left unhandled
             // here.
             if (e.Arguments.Count == 0)
             {
                return;
            }

            // A first argument that contains ALLDATA anywhere skips all branches; Contains is an
            // ordinal, case-sensitive match.
            if (e.Arguments[0].Value.Contains("ALLDATA")) return;
            if (e.VariableName == "UnreadableVariable1")
            {
                // server1 holds the template and drives the merge, and server2 is the empty target
                // that collects the merged output.
                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                server1.LoadDocument(letterOneStream, DocumentFormat.Doc);
                // Index 5 selects rows from c154ee86585adf6b85a2cc72d5e7e8241 whose ISMATTERFEE is
                // "1" and whose retainer amounts are both something other than "0.00".
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 5);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                // NewSection gives each data-source row its own section in server2, so three
                // matching rows yield three sections.
                mOptions.MergeMode = MergeMode.NewSection;

                // The handler has to be attached before MailMerge runs, so that variables inside
                // the template are calculated during the merge.
                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_letterOne;
                server1.MailMerge(mOptions, server2);
                // Assigning a document server as the value inserts its merged content in place of
                // the field. Setting e.Handled to true marks that value for use.
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_letterOne;
                e.Handled = true;
            }
            if (e.VariableName == "UnreadableVariable2")
            {
                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                bool xyz = server1.LoadDocument(tableTemplateStream, DocumentFormat.Doc);
                // Index 8 keeps rows of c0620d408cc2d51cf0436803d72a82516 with ISMATTERFEE "0" and
                // a next retainer amount other than "0.00".
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 8);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                // Variables inside tableTemplateStream are resolved by
                // rei_CalculateDocumentVariable_letterTwo, which fills UnreadableVariable2 again
                // with index 8 rows.
                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_letterTwo;
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_letterTwo;
                e.Handled = true;
            }
            if (e.VariableName == "FirstRetainerFooterLetter")
            {



                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                server1.LoadDocument(firstRetainerFooterStream, DocumentFormat.Doc);
                // Index 1 keeps matter-fee rows whose current retainer amount is not "0.00".
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 1);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_joFooter;
                server1.MailMerge(mOptions, server2);


                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_joFooter;
                e.Handled = true;
                
                  
               

            }
            if (e.VariableName == "SecondRetainerFooterLetter")
            {

                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                bool xyz = server1.LoadDocument(secondRetainerFooterStream, DocumentFormat.Doc);
                // Index 4 rows all have their CLIENTNAME replaced before the merge; see
                // GetJobbingDetails.
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 4);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_rlFooter;
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_rlFooter;

                e.Handled = true;



            }

            if (e.VariableName == "UnreadableVariable4")
            {
                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                server1.LoadDocument(cb179febcab966165696698a442aded49, DocumentFormat.Doc);
                // Index 6 draws its rows from c46af8c09931f7b09e46e596d6bc47177 and applies the
                // same client-name rewrite as index 4.
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 6);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_letterFour;
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_letterFour;
                e.Handled = true;
            }

            if (e.VariableName == "UnreadableVariable5")
            {
                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                bool xyz = server1.LoadDocument(cbe9c139a4b3288db1d5c6e646f9733ad, DocumentFormat.Doc);
                // Index 7 keeps rows of c523316db029a4ec1e3ebc264322951ae whose ISMATTERFEE is
                // "0".
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 7);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_letterFive;
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_letterFive;
                e.Handled = true;
            }

            if (e.VariableName == "SecondRetainerLetter")
            {

                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                bool xyz = server1.LoadDocument(a4DocumentStream, DocumentFormat.Doc);
                // Index 2 uses the same matter-fee and two-amount filter as index 5, applied to
                // c86ea5ea04a27d3f11f6bb78db3d4bbce.
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 2);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_jrrLetter;
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_jrrLetter;

                e.Handled = true;


            }

            if (e.VariableName == "SecondRetainerGreyLetter")
            {

                RichEditDocumentServer server1 = new RichEditDocumentServer();
                RichEditDocumentServer server2 = new RichEditDocumentServer();
                bool xyz = server1.LoadDocument(specialMessageDocStream, DocumentFormat.Doc);
                // Index 3 keeps only the rows of openingLetterList whose ISMATTERFEE is "0".
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 3);
                MailMergeOptions mOptions = server1.CreateMailMergeOptions();
                mOptions.MergeMode = MergeMode.NewSection;

                server1.CalculateDocumentVariable += rei_CalculateDocumentVariable_rrsLetter;
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                server2.CalculateDocumentVariable -= rei_CalculateDocumentVariable_rrsLetter;

                e.Handled = true;
            }

        }


        /// <summary>
        /// Nested handler for the sub-letter merge. The jobbing rows are server1's merge data source,
        /// and the merged server2 becomes the field value.
        /// </summary>
        protected void rei_CalculateDocumentVariable_letterTwo(object sender, CalculateDocumentVariableEventArgs e)
        {
            // Uses the same guards as the top-level handler, so fields inside the sub-template
            // need a first argument too.
            if (e.Arguments.Count == 0)
                return;

            if (e.Arguments[0].Value.Contains("ALLDATA")) return;
            RichEditDocumentServer server1 = new RichEditDocumentServer();
            RichEditDocumentServer server2 = new RichEditDocumentServer();

            MailMergeOptions mOptions = server1.CreateMailMergeOptions();
            mOptions.MergeMode = MergeMode.NewSection;
            // Only UnreadableVariable2 is filled at this level; any other variable name inside the
            // sub-template is left unhandled.
            if (e.VariableName == "UnreadableVariable2")
            {

                bool xyz = server1.LoadDocument(specialMessageDocStream, DocumentFormat.Doc);
                // The jobbing rows become the data source of the merge.
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 8);
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                e.Handled = true;
            }

        }

        /// <summary>
        /// Nested handler for variables inside the UnreadableVariable4 template. It fills only
        /// UnreadableVariable4, merging index 6 rows into specialMessageDocStream the same way
        /// letterTwo does.
        /// </summary>
        protected void rei_CalculateDocumentVariable_letterFour(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
                return;

            if (e.Arguments[0].Value.Contains("ALLDATA")) return;
            RichEditDocumentServer server1 = new RichEditDocumentServer();
            RichEditDocumentServer server2 = new RichEditDocumentServer();

            MailMergeOptions mOptions = server1.CreateMailMergeOptions();
            mOptions.MergeMode = MergeMode.NewSection;
            if (e.VariableName == "UnreadableVariable4")
            {

                bool xyz = server1.LoadDocument(specialMessageDocStream, DocumentFormat.Doc);
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 6);
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                e.Handled = true;
            }

        }

        /// <summary>
        /// Nested handler for variables inside the UnreadableVariable5 template. It fills only
        /// UnreadableVariable5, merging index 7 rows into specialMessageDocStream.
        /// </summary>
        protected void rei_CalculateDocumentVariable_letterFive(object sender, CalculateDocumentVariableEventArgs e)
        {
            if (e.Arguments.Count == 0)
                return;

            if (e.Arguments[0].Value.Contains("ALLDATA")) return;
            RichEditDocumentServer server1 = new RichEditDocumentServer();
            RichEditDocumentServer server2 = new RichEditDocumentServer();

            MailMergeOptions mOptions = server1.CreateMailMergeOptions();
            mOptions.MergeMode = MergeMode.NewSection;
            if (e.VariableName == "UnreadableVariable5")
            {

                bool xyz = server1.LoadDocument(specialMessageDocStream, DocumentFormat.Doc);
                server1.Options.MailMerge.DataSource = GetJobbingDetails(e.Arguments[0].Value, 7);
                server1.MailMerge(mOptions, server2);
                e.Value = server2;
                e.Handled = true;
            }

        }

        /// <summary>
        /// Returns the merge rows for one letter type. Each index picks one list field and filters
        /// it on ISMATTERFEE and the retainer amounts. These tests compare strings exactly, so an
        /// amount counts as zero only when its text is "0.00"; a value of "0" or "0.0" passes the
        /// filter.
        /// </summary>
        protected internal virtual List<modOpeningLetter> GetJobbingDetails(string arguments,int index)
        {
            List<modOpeningLetter> current = new List<modOpeningLetter>();
            List<modOpeningLetter> newlst = new List<modOpeningLetter>();
            if (index == 1)
            {
                newlst = cb99c27e53d4d01c63789c98733e7ed61;
                // For example, rows with ISMATTERFEE "1" and RETAINERAMOUNTDUE "150.00" are kept,
                // while rows with "0.00" are dropped.
                current = newlst.Where(x => x.ISMATTERFEE == "1" && x.RETAINERAMOUNTDUE != "0.00").ToList();
                return current;
            }
            else if (index == 2)
            {
                newlst = c86ea5ea04a27d3f11f6bb78db3d4bbce;
                current = newlst.Where(x => x.ISMATTERFEE == "1" && x.NEXTRETAINERAMOUNTDUE != "0.00" && x.RETAINERAMOUNTDUE != "0.00").ToList();
                return current;
            }
            else if (index == 3)
            {
                newlst = openingLetterList;
                current = newlst.Where(x => x.ISMATTERFEE == "0").ToList();
                return current;
            }
            else if (index == 4)
            {
                // Selects matter-fee rows with a nonzero current retainer amount from
                // c46af8c09931f7b09e46e596d6bc47177.
                var current3 = c46af8c09931f7b09e46e596d6bc47177.Where(x => x.ISMATTERFEE == "1" && x.RETAINERAMOUNTDUE != "0.00").ToList();

                current = current3;
                if(current.Count > 0)
                {
                    foreach (var item in current)
                    {
                        // The query does not depend on item, so it gives the same result on every
                        // pass. Each selected row therefore gets the CLIENTNAME of the first
                        // qualifying row in c523316db029a4ec1e3ebc264322951ae. The rows are class
                        // instances, so the new name is also seen through
                        // c46af8c09931f7b09e46e596d6bc47177.
                        var current1 = c523316db029a4ec1e3ebc264322951ae
                                        .Where(x => x.ISMATTERFEE == "1" && x.NEXTRETAINERAMOUNTDUE != "0.00" && x.RETAINERAMOUNTDUE != "0.00").
                                        Select(x => x.CLIENTNAME).ToList();
                        item.CLIENTNAME = current1[0];
                    }
                }
                return current;
            }
            else if (index == 5)
            {
                newlst = c154ee86585adf6b85a2cc72d5e7e8241;
                current = newlst.Where(x => x.ISMATTERFEE == "1" && x.NEXTRETAINERAMOUNTDUE != "0.00" && x.RETAINERAMOUNTDUE != "0.00").ToList();
                return current;
            }
            else if (index == 6)
            {
                var current3 = c46af8c09931f7b09e46e596d6bc47177.Where(x => x.ISMATTERFEE == "0").ToList();
                newlst = c523316db029a4ec1e3ebc264322951ae;
                current = current3.Where(x => x.ISMATTERFEE == "1" && x.NEXTRETAINERAMOUNTDUE != "0.00" && x.RETAINERAMOUNTDUE != "0.00").ToList();
                if (current.Count > 0)
                {
                    // Same client-name rewrite as index 4, using the first qualifying name from
                    // newlst.
                    foreach (var item in current)
                    {
                        var current1 = newlst
                                        .Where(x => x.ISMATTERFEE == "1" && x.NEXTRETAINERAMOUNTDUE != "0.00" && x.RETAINERAMOUNTDUE != "0.00").
                                        Select(x => x.CLIENTNAME).ToList();
                        item.CLIENTNAME = current1[0];
                    }
                }
                return current;
            }
            else if (index == 7)
            {
                // Index 7 reads the same list that index 4 and index 6 take client names from, but
                // keeps only rows with ISMATTERFEE "0".
                newlst = c523316db029a4ec1e3ebc264322951ae;
                current = newlst.Where(x => x.ISMATTERFEE == "0").ToList();
                return current;
            }
            else if (index == 8)
            {
                newlst = c0620d408cc2d51cf0436803d72a82516;
                // Unlike indexes 2 and 5, this filter does not check the current retainer amount.
                current = newlst.Where(x => x.ISMATTERFEE == "0" && x.NEXTRETAINERAMOUNTDUE != "0.00").ToList();
                return current;
            }

            // Reached only for an index outside 1 to 8, and returns the empty list created at the
            // start.
            return current;
        }
    }
}
