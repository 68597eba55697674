/*
 * Adds print-time behaviour to a DevExpress report built on SolvoRa.Report.ReportBase. Two
 * BeforePrint handlers each read the Text of four source controls, trim them, and write them into
 * a fifth control, with the string returned by
 * A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) between each pair. A
 * second pair of handlers acts on one group band when FirmNumber differs from a looked-up value:
 * one hides the band and stops it repeating on each page, and the other shows it again.
 * BindCellsForVariant compares a variant string against two looked-up values and attaches a
 * different list of XRBindings to a different group of controls for each match. Every lookup value
 * comes through the same accessor, keyed by an integer.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Model;
using AldeRia;
using System.Collections.Generic;
namespace FenraTo.Web.Reports {
    using System;
    
    
    public partial class RptWeeklyLedgerEntire_GALVINIA : SolvoRa.Report.ReportBase {
        
        /// <summary>
        /// Builds one combined cell from four others. The result reflects whatever Text the four
        /// source controls hold when this event fires, so it depends on those controls already
        /// carrying the values for the current row. The target is overwritten on every call, so
        /// earlier text in it never accumulates. Worked example: sources " 12 ", "A", "" and "7"
        /// with separator S give "12" S "A" S S "7". An empty source still contributes its
        /// separators, so two separators end up adjacent.
        /// </summary>
        private void FirstJoinedCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs args) {
                // Casting to XRControl lets the handler read Text whatever the concrete control
                // type is. Trim removes leading and trailing whitespace, so padding in a source
                // cell never appears inside the combined string.
                string d = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(c3290b2dfa988c1fdae44bdaa003befd8)).Text).Trim();
                // The second source, read and trimmed the same way. It lands between the first and
                // second separators in the output.
                string e = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(c3cf63a52190898fae4b688b54a636479)).Text).Trim();
                // The third source, placed between the second and third separators.
                string i = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(ccc6a860461d879cd17818a98b61d12ad)).Text).Trim();
                // The fourth source is appended last, with no separator after it, so the result
                // ends with this value.
                string s = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(c8dcf07dcf3fa0a77751eb6e1070430c0)).Text).Trim();
                ((DevExpress.XtraReports.UI.XRControl)(cd2b00c3816dca2fb8c269ba6f7893e08)).Text = ((((((d.Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) 
                            + e.Trim()) 
                            + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) 
                            + i.Trim()) 
                            + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) 
                            + s.Trim());
            }
        
        /// <summary>
        /// Follows the same pattern as FirstJoinedCell_BeforePrint but uses a different set of four
        /// source controls and a different target control. It also uses the same separator lookup
        /// (2154). A change to the joining format in one handler should be mirrored in the other,
        /// or the two combined cells will show different layouts.
        /// </summary>
        private void SecondJoinedCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs args) {
                // First source for the second combined cell. Its trimmed text starts the output
                // string.
                string d = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(cc8a4575c142382bb00b8cb4c83353346)).Text).Trim();
                // Second source, placed after the first separator.
                string e = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(cf82c9c8227838fb7273e4374233b3561)).Text).Trim();
                // Third source, placed after the second separator.
                string i = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(ced7b1e4bffc2eda3fc5d7dbeefea0068)).Text).Trim();
                // Fourth source, appended after the third separator with nothing following it.
                string s = System.Convert.ToString(((DevExpress.XtraReports.UI.XRControl)(c3a1a54e09d0ece727aebb1eef9a0105b)).Text).Trim();
                ((DevExpress.XtraReports.UI.XRControl)(c49a443ac233bf6ec5f7139e5b90386df)).Text = ((((((d.Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) 
                            + e.Trim()) 
                            + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) 
                            + i.Trim()) 
                            + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)) 
                            + s.Trim());
            }
        
        /// <summary>
        /// Has an empty body, so any event wired to it prints exactly as designed. args.Cancel is
        /// left unchanged, so printing is never suppressed by this handler.
        /// </summary>
        private void NoOpBeforePrint1(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        /// <summary>
        /// Also empty. Like NoOpBeforePrint1, it neither changes a control nor cancels printing.
        /// </summary>
        private void NoOpBeforePrint2(object sender, System.ComponentModel.CancelEventArgs args) {
        }
        
        /// <summary>
        /// Hides the group band when FirmNumber differs from the looked-up value. RepeatEveryPage
        /// and Visible are both cleared, so the band is neither printed here nor carried over to
        /// the top of later pages. When the values are equal nothing is touched. The band then
        /// keeps the state it last had, either from the designer or from
        /// ShowGroupHeader_BeforePrint.
        /// </summary>
        private void HideGroupHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs args) {
            // This condition is repeated unchanged in ShowGroupHeader_BeforePrint. Both handlers
            // must compare against the same lookup key (14420), or one could hide the band for a
            // firm that the other never shows again.
            if ((c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber != A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(14420))) {
                ((DevExpress.XtraReports.UI.GroupBand)(c70e3c0dfabdcb91712cc1ccd53c6eb04)).RepeatEveryPage = false;
                ((DevExpress.XtraReports.UI.XRControl)(c70e3c0dfabdcb91712cc1ccd53c6eb04)).Visible = false;
            }
        }
        
        /// <summary>
        /// Attaches data bindings to report controls according to the variant. Each XRBinding takes
        /// its property name from lookup 3801, has a null data source, and takes its data member
        /// from a lookup key that differs per control. A null data source makes the binding read
        /// from the report's own data source rather than a separate one. AddRange appends to
        /// DataBindings instead of replacing it, so calling this routine again on the same report
        /// adds further bindings to the same controls. A variant that matches neither compared
        /// value adds no bindings at all, and every control listed here then keeps whatever it
        /// shows without them.
        /// </summary>
        private void BindCellsForVariant(string reportVariant) {
            // First variant. The string == comparison is ordinal and case-sensitive, so a value
            // that differs only in case or surrounding spaces does not match and falls through to
            // the else branch. Only the controls listed in this block receive bindings, each
            // paired with its own data-member key in the 597924 to 599258 range.
            if ((reportVariant == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(389254))) {
                ((DevExpress.XtraReports.UI.XRControl)(cdad575154cbaa7f219944011fba36fcb)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(597924))});
                ((DevExpress.XtraReports.UI.XRControl)(c50bd6322df62093198122cd7ed33ae2f)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598007))});
                ((DevExpress.XtraReports.UI.XRControl)(c605cc6145763688b2e93b99d23f182d9)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598094))});
                ((DevExpress.XtraReports.UI.XRControl)(c7759c2deec1380986270dec36c6da6c9)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598173))});
                ((DevExpress.XtraReports.UI.XRControl)(c7bdbc55da6eb4aed18ce437ad26ec7aa)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598252))});
                ((DevExpress.XtraReports.UI.XRControl)(c213a38de1f21a2ec23f7ded152e09187)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598347))});
                ((DevExpress.XtraReports.UI.XRControl)(c4a47bce06c8d7ec0cf0bfac1df07bd17)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598438))});
                ((DevExpress.XtraReports.UI.XRControl)(ca9af4da1acd5f92d8d31ba5dc632a4bf)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598533))});
                ((DevExpress.XtraReports.UI.XRControl)(ccd972b4c51fef3c3f9a0f33bc82ad973)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598624))});
                ((DevExpress.XtraReports.UI.XRControl)(cc4aaedfdb8be4438fba228c68641d159)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598699))});
                ((DevExpress.XtraReports.UI.XRControl)(ce0a47610ac0016e28f7da80bd5a2b2f6)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598778))});
                ((DevExpress.XtraReports.UI.XRControl)(c93797a3c80a91b41a9455ca2734c3f19)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598861))});
                ((DevExpress.XtraReports.UI.XRControl)(c97d27b5bed17c13c659a28e3d8dfc526)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598938))});
                ((DevExpress.XtraReports.UI.XRControl)(c97d27b5bed17c13c659a28e3d8dfc526)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(598938))});
                ((DevExpress.XtraReports.UI.XRControl)(c54a9636e2207cb60c47a2bc6c0a066a9)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599015))});
                ((DevExpress.XtraReports.UI.XRControl)(c9ee1f0885509f3276194b9a390f2f73e)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599092))});
                ((DevExpress.XtraReports.UI.XRControl)(c03f6b0bb1bd269301ade35851c42a8eb)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599177))});
                ((DevExpress.XtraReports.UI.XRControl)(c19b806ac476eb81de498c75b6f22c307)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                            new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599258))});
            }
            else {
                // Second variant, checked only when the first did not match. It binds its own
                // group of controls, using data-member keys from 599337 to 600703. The controls
                // bound in the first branch receive nothing from this call, and this branch's
                // controls receive nothing when the first variant is chosen.
                if ((reportVariant == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(596737))) {
                    ((DevExpress.XtraReports.UI.XRControl)(c7b5e5bebb0f23f30bfc9e160de393739)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599337))});
                    ((DevExpress.XtraReports.UI.XRControl)(cd6b3ee495c0188966a364d094cd8aa73)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599422))});
                    ((DevExpress.XtraReports.UI.XRControl)(c19ca3e7efd01b6991caf95538a3dc779)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599511))});
                    ((DevExpress.XtraReports.UI.XRControl)(c8020ab8fe98df8e0d4558035db94032d)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599592))});
                    ((DevExpress.XtraReports.UI.XRControl)(c9b2daa1ac813bd3c7e505193e00b013f)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599673))});
                    ((DevExpress.XtraReports.UI.XRControl)(c1f574f6ce885ee012095e6f66b5cca91)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599770))});
                    ((DevExpress.XtraReports.UI.XRControl)(c94697604c816b9f5190bf53f4f9de443)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599863))});
                    ((DevExpress.XtraReports.UI.XRControl)(c70d066a5fc67268f3eec3f9953308b1c)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(599960))});
                    ((DevExpress.XtraReports.UI.XRControl)(c1e3b51d72697d818137f072795847906)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600053))});
                    ((DevExpress.XtraReports.UI.XRControl)(c908d70721f341631dad950f4c6dc38cc)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600130))});
                    ((DevExpress.XtraReports.UI.XRControl)(cb32eb3fe791512851354f9c3b102ab64)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600211))});
                    ((DevExpress.XtraReports.UI.XRControl)(cd03df69f2ea1a3b417533af9e99949d5)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600296))});
                    ((DevExpress.XtraReports.UI.XRControl)(c3584d6b8dc848abcd7f01335129568e2)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600375))});
                    ((DevExpress.XtraReports.UI.XRControl)(c3584d6b8dc848abcd7f01335129568e2)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600375))});
                    ((DevExpress.XtraReports.UI.XRControl)(c3b61e5e6e6194609c17c066820aec29b)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600454))});
                    ((DevExpress.XtraReports.UI.XRControl)(cdab6a28dc31a06eb4e2426c0d579ff0b)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600533))});
                    ((DevExpress.XtraReports.UI.XRControl)(cfddc3e58dccabb2aa9d2ea8434cd7ea0)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600620))});
                    ((DevExpress.XtraReports.UI.XRControl)(c73c05d3a60c359a567419db8a979cbf6)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                                new DevExpress.XtraReports.UI.XRBinding(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3801), null, A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(600703))});
                }
            }
        }
        
        /// <summary>
        /// Undoes HideGroupHeader_BeforePrint under the same condition by setting RepeatEveryPage
        /// and Visible back to true. For a firm that fails the comparison, the band's final state
        /// depends on which of the two handlers ran most recently. Which one runs is decided by the
        /// events they are attached to.
        /// </summary>
        private void ShowGroupHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs args) {
            // Same comparison as in HideGroupHeader_BeforePrint. When FirmNumber equals the lookup
            // value, this handler leaves the band as it is, just as the hide handler does.
            if ((c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber != A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(14420))) {
                ((DevExpress.XtraReports.UI.GroupBand)(c70e3c0dfabdcb91712cc1ccd53c6eb04)).RepeatEveryPage = true;
                ((DevExpress.XtraReports.UI.XRControl)(c70e3c0dfabdcb91712cc1ccd53c6eb04)).Visible = true;
            }
        }
    }
}
