// Stand-in for DevExpress.XtraReports.UI.XtraReport and its report engine (DevExpress is not served
// on NuGet). CreateDocument walks the bands over the DataSource rows (DataSet/DataTable/list with
// DataMember, detail report bands, group headers and footers on GroupFields, subreports), raises
// DataSourceDemanded, BeforePrint, EvaluateBinding, the summary events and PrintOnPage in order,
// evaluates bindings, calculated fields and summaries, and lays the printed text out on Pages.
// ExportToPdf / ExportToXls write those pages (see Printing.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; } = "";
        public event EventHandler<EventArgs> DataSourceDemanded;
        internal void RaiseDataSourceDemanded() => DataSourceDemanded?.Invoke(this, EventArgs.Empty);
        internal RowContext Context;

        public object GetCurrentColumnValue(string columnName) => Engine.ColumnValue(this, columnName);
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public object GetCurrentRow() => Context?.Current;
        public int CurrentRowIndex => Context?.Index ?? -1;
        public int RowCount => Context?.Rows.Count ?? 0;
    }

    public class DetailReportBand : XtraReportBase { }

    /// <summary>The engine always prints a report whose data source is empty (headers and footers only).</summary>
    public class ReportPrintOptions { public bool PrintOnEmptyDataSource { get; set; } = true; }

    public class XtraReport : XtraReportBase, IDisposable
    {
        public XtraReport() { Font = new DXFont("Times New Roman", 9.75f); }
        readonly PrintingSystemBase printingSystem = new PrintingSystemBase { };
        DXPaperKind paperKind = DXPaperKind.Letter;

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ParameterPanelLayoutItemCollection ParameterPanelLayoutItems { get; } = new ParameterPanelLayoutItemCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public FormattingRuleCollection FormattingRuleSheet { get; } = new FormattingRuleCollection();
        public string StyleSheetPath { get; set; } = "";
        public List<XRCrossBandControl> CrossBandControls { get; } = new List<XRCrossBandControl>();
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public DXPaperKind PaperKind
        {
            get => paperKind;
            set
            {
                paperKind = value;
                var size = PaperSize(value);
                if (size != null) PageSize = size.Value;
            }
        }
        /// <summary>The page size of a paper kind in hundredths of an inch (null for a custom size).</summary>
        internal static Size? PaperSize(DXPaperKind kind)
        {
            switch (kind)
            {
                case DXPaperKind.A4: return new Size(827, 1169);
                case DXPaperKind.A4Rotated: return new Size(1169, 827);
                case DXPaperKind.A3: return new Size(1169, 1654);
                case DXPaperKind.A5: return new Size(583, 827);
                case DXPaperKind.Legal: return new Size(850, 1400);
                case DXPaperKind.Letter: return new Size(850, 1100);
                default: return null;
            }
        }
        public bool Landscape { get; set; }
        public Size PageSize
        {
            get => new Size(PageWidth, PageHeight);
            set
            {
                PageWidth = value.Width;
                PageHeight = value.Height;
            }
        }
        /// <summary>Layout files (.repx) are not read by this stand-in.</summary>
        public void LoadLayout(string fileName) { throw new NotSupportedException("Report layout files are not read by the DevExpress stand-in: " + fileName); }
        public string Version { get; set; } = "";
        public bool RequestParameters { get; set; } = true;
        public string DisplayName { get; set; } = "";
        public XRWatermark Watermark { get; } = new XRWatermark();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public PrintingSystemBase PrintingSystem => printingSystem;
        public object PageHeaderFooter { get; set; }
        public PageList Pages
        {
            get
            {
                if (printingSystem.Document.Pages == null) printingSystem.Document.Pages = new PageList();
                return printingSystem.Document.Pages;
            }
        }

        public void CreateDocument() => CreateDocument(false);
        /// <summary>
        /// buildPagesInBackground is ignored in this stub. The engine builds every page on the
        /// calling thread before it returns, whereas DevExpress can build pages in the background
        /// when asked to.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            Pages.Clear();
            PrintingSystem.Document.BookmarkNodes.Clear();
            new Engine(this).Run();
        }

        // As in the real library, cleared pages (Pages.Clear()) are built anew on the next export.
        void EnsureDocument() { if (Pages.Count == 0) CreateDocument(); }

        public void ExportToPdf(string path) => ExportToPdf(path, null);
        /// <summary>
        /// Of the PDF options, only PasswordSecurityOptions.OpenPassword reaches PdfWriter, here
        /// and in the stream overload below. DevExpress also applies the rest of PdfExportOptions.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            EnsureDocument();
            PdfWriter.Write(path, Pages, (options ?? ExportOptions.Pdf).PasswordSecurityOptions.OpenPassword);
        }
        public void ExportToPdf(Stream stream) => ExportToPdf(stream, null);
        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            EnsureDocument();
            PdfWriter.Write(stream, Pages, (options ?? ExportOptions.Pdf).PasswordSecurityOptions.OpenPassword);
        }
        public void ExportToXls(string path) => ExportToXls(path, null);
        public void ExportToXls(string path, XlsExportOptions options) { using (var fs = File.Create(path)) ExportToXls(fs, options); }
        /// <summary>
        /// Of XlsExportOptions, only SheetName is read here, falling back to DisplayName when no
        /// options are given. DevExpress also honours the other Excel export options.
        /// </summary>
        public void ExportToXls(Stream stream, XlsExportOptions options)
        {
            EnsureDocument();
            XlsWriter.Write(stream, Pages, options?.SheetName ?? DisplayName, PrintingSystem);
        }
        public void ExportToImage(string path, ImageExportOptions options)
        {
            EnsureDocument();
            ImageWriter.Write(path, Pages, options ?? ExportOptions.Image);
        }

        public new void Dispose() { base.Dispose(); }
    }

    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();
        public ImageExportOptions Image { get; } = new ImageExportOptions();
    }

    /// <summary>The row position of one report or detail report band while it prints.</summary>
    internal class RowContext
    {
        public XtraReportBase Owner;
        public RowContext Parent;
        public IList Rows = new List<object>();
        public int Index = -1;
        public object Current => Index >= 0 && Index < Rows.Count ? Rows[Index] : null;
        public Dictionary<int, int[]> GroupRange = new Dictionary<int, int[]>();
        public int PageStart;
    }

    /// <summary>Prints one report: bands over rows onto pages.</summary>
    internal class Engine
    {
        readonly XtraReport report;
        readonly List<Page> pages = new List<Page>();
        Page page;
        float y, contentTop, contentBottom, footerHeight, xOffset;
        readonly List<KeyValuePair<Band, RowContext>> repeatHeaders = new List<KeyValuePair<Band, RowContext>>();
        readonly List<KeyValuePair<XRControl, PageItem>> pageInfos = new List<KeyValuePair<XRControl, PageItem>>();
        readonly HashSet<Band> printedOnce = new HashSet<Band>();
        readonly List<RowContext> active = new List<RowContext>();
        bool pageEmpty;
        float width, height;

        public Engine(XtraReport report) { this.report = report; }

        public void Run()
        {
            width = report.PageWidth;
            height = report.PageHeight;
            if (report.Landscape && width < height)
            {
                var t = width;
                width = height;
                height = t;
            }
            report.RaiseDataSourceDemanded();
            if (!report.RaiseBeforePrint()) return;
            var pf = report.Bands.OfType<PageFooterBand>().FirstOrDefault(b => b.Visible);
            footerHeight = pf?.HeightF ?? 0;
            NewPage();
            PrintReportBase(report, null);
            ClosePage();
            int total = pages.Count;
            foreach (var pi in pageInfos) pi.Value.Text = PageInfoText((XRPageInfo)pi.Key, pages.IndexOf(FindPage(pi.Value)), total);
            var list = report.Pages;
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Index = i;
                list.Add(pages[i]);
            }
            foreach (var p in pages) report.PrintingSystem.RaiseCompilePageManually(p);
            report.RaiseAfterPrint();
        }

        Page FindPage(PageItem item) => pages.First(p => p.Items.Contains(item));

        static string PageInfoText(XRPageInfo c, int index, int total)
        {
            string fmt = string.IsNullOrEmpty(c.TextFormatString) ? null : c.TextFormatString;
            int num = index + c.StartPageNumber;
            switch (c.PageInfo)
            {
                case PageInfo.Number: return fmt == null ? num.ToString() : string.Format(fmt, num, total);
                case PageInfo.Total: return total.ToString();
                case PageInfo.NumberOfTotal: return string.Format(fmt ?? "{0} of {1}", num, total);
                default: return c.Text;
            }
        }

        // ---------- pages ----------

        void NewPage()
        {
            page = new Page(report.PrintingSystem.Document, pages.Count, width, height);
            pages.Add(page);
            contentTop = report.Margins.Top;
            contentBottom = height - report.Margins.Bottom;
            foreach (var m in report.Bands.OfType<TopMarginBand>()) PlaceBand(m, null, 0, false);
            y = contentTop;
            foreach (var ctx in active) ctx.PageStart = Math.Max(ctx.Index, 0);
            foreach (var ph in report.Bands.OfType<PageHeaderBand>()) PrintBand(ph, report.Context, true);
            foreach (var rh in repeatHeaders.ToList()) PrintBand(rh.Key, rh.Value, true);
            pageEmpty = true;
        }

        void ClosePage()
        {
            foreach (var pf in report.Bands.OfType<PageFooterBand>())
            {
                y = contentBottom - footerHeight;
                PrintBand(pf, report.Context, true);
            }
            foreach (var m in report.Bands.OfType<BottomMarginBand>())
            {
                var c = contentBottom;
                y = c;
                PlaceBand(m, null, c, false);
            }
        }

        // ---------- bands over rows ----------

        void PrintReportBase(XtraReportBase rb, RowContext parent)
        {
            if (rb != report) rb.RaiseDataSourceDemanded();
            var ctx = new RowContext { Owner = rb, Parent = parent };
            ctx.Rows = Data.Rows(rb, parent);
            if (rb == report && rb.DataSource == null && string.IsNullOrEmpty(rb.DataMember) && ctx.Rows.Count == 0) ctx.Rows = new List<object> { null };
            if (rb != report && ctx.Rows.Count == 0) return;
            var groups = rb.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            var detail = rb.Bands.OfType<DetailBand>().FirstOrDefault();
            ctx.Rows = Sort(ctx, groups, detail);
            var oldCtx = rb.Context;
            rb.Context = ctx;
            active.Add(ctx);
            ctx.Index = 0;
            foreach (var h in rb.Bands.OfType<ReportHeaderBand>()) PrintBand(h, ctx, false);
            int n = ctx.Rows.Count;
            var details = rb.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();
            for (int i = 0; i < n; i++)
            {
                ctx.Index = i;
                for (int g = 0; g < groups.Count; g++)
                {
                    if (i > 0 && !ChangedAt(ctx, groups, g, i)) continue;
                    for (int k = g; k < groups.Count; k++)
                    {
                        ctx.GroupRange[groups[k].Level] = new[] { i, GroupEnd(ctx, groups, k, i) };
                        PrintBand(groups[k], ctx, false);
                        if (groups[k].RepeatEveryPage)
                        {
                            repeatHeaders.RemoveAll(p => p.Key == groups[k]);
                            repeatHeaders.Add(new KeyValuePair<Band, RowContext>(groups[k], ctx));
                        }
                    }
                    break;
                }
                if (detail != null) PrintBand(detail, ctx, false);
                foreach (var d in details) PrintReportBase(d, ctx);
                for (int g = groups.Count - 1; g >= 0; g--)
                {
                    if (i < n - 1 && !ChangedAt(ctx, groups, g, i + 1)) continue;
                    foreach (var f in rb.Bands.OfType<GroupFooterBand>().Where(f => f.Level == groups[g].Level)) PrintBand(f, ctx, false);
                    repeatHeaders.RemoveAll(p => p.Key == groups[g]);
                }
            }
            ctx.Index = Math.Max(0, n - 1);
            foreach (var f in rb.Bands.OfType<ReportFooterBand>()) PrintBand(f, ctx, false);
            active.Remove(ctx);
            rb.Context = oldCtx;
        }

        IList Sort(RowContext ctx, List<GroupHeaderBand> groups, DetailBand detail)
        {
            var fields = groups.SelectMany(g => g.GroupFields).Concat(detail?.SortFields ?? Enumerable.Empty<GroupField>())
                .Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if (fields.Count == 0 || ctx.Rows.Count < 2) return ctx.Rows;
            var keyed = ctx.Rows.Cast<object>().Select((r, i) => new { r, i, k = fields.Select(f => Data.Value(report, ctx, r, f.FieldName)).ToArray() }).ToList();
            keyed.Sort((a, b) =>
            {
                for (int f = 0; f < fields.Count; f++)
                {
                    int c = Data.Compare(a.k[f], b.k[f]);
                    if (c != 0) return fields[f].SortOrder == XRColumnSortOrder.Descending ? -c : c;
                }
                return a.i.CompareTo(b.i);
            });
            return keyed.Select(x => x.r).ToList();
        }

        bool ChangedAt(RowContext ctx, List<GroupHeaderBand> groups, int level, int i)
        {
            for (int g = 0; g <= level; g++)
                foreach (var f in groups[g].GroupFields)
                    if (Data.Compare(Data.Value(report, ctx, ctx.Rows[i - 1], f.FieldName), Data.Value(report, ctx, ctx.Rows[i], f.FieldName)) != 0) return true;
            return false;
        }

        int GroupEnd(RowContext ctx, List<GroupHeaderBand> groups, int level, int start)
        {
            int e = start + 1;
            while (e < ctx.Rows.Count && !ChangedAt(ctx, groups, level, e)) e++;
            return e;
        }

        // ---------- one band ----------

        class Placed
        {
            public XRControl Control;
            public PageItem Item;
        }
        List<KeyValuePair<XRSubreport, PointF>> subreports = new List<KeyValuePair<XRSubreport, PointF>>();

        void PrintBand(Band band, RowContext ctx, bool fixedPlace)
        {
            if (band == null || !band.Visible) return;
            var rb = ctx?.Owner ?? report;
            if (!band.RaiseBeforePrint()) return;
            if (!band.Visible) return;
            var placed = new List<Placed>();
            var saveSubs = subreports;
            subreports = new List<KeyValuePair<XRSubreport, PointF>>();
            float grow = 0;
            foreach (XRControl c in band.Controls.ToList()) grow = Math.Max(grow, PrintControl(c, ctx, band, 0, 0, placed));
            float h = Math.Max(band.HeightF, grow);
            if (!fixedPlace)
            {
                bool first = printedOnce.Add(band);
                if (band.PageBreak == PageBreak.BeforeBand && !pageEmpty || band.PageBreak == PageBreak.BeforeBandExceptFirstEntry && !first)
                {
                    ClosePage();
                    NewPage();
                }
                if (y + h > contentBottom - footerHeight && !pageEmpty)
                {
                    ClosePage();
                    NewPage();
                }
            }
            float top = y;
            foreach (var p in placed)
            {
                p.Item.X += report.Margins.Left + xOffset;
                p.Item.Y += top;
                if (!p.Control.RaisePrintOnPage(pages.Count - 1, pages.Count)) continue;
                page.Items.Add(p.Item);
                if (p.Control is XRPageInfo pi && (pi.PageInfo == PageInfo.Number || pi.PageInfo == PageInfo.NumberOfTotal || pi.PageInfo == PageInfo.Total))
                    pageInfos.Add(new KeyValuePair<XRControl, PageItem>(pi, p.Item));
                if (!string.IsNullOrEmpty(p.Control.Bookmark))
                    report.PrintingSystem.Document.BookmarkNodes.Add(new BookmarkNode(p.Control.Bookmark, pages.Count - 1) { Page = page });
            }
            if (!string.IsNullOrEmpty(band.Bookmark)) report.PrintingSystem.Document.BookmarkNodes.Add(new BookmarkNode(band.Bookmark, pages.Count - 1) { Page = page });
            y = top + h;
            if (!fixedPlace) pageEmpty = false;
            var subs = subreports;
            subreports = saveSubs;
            float after = y;
            var basePage = page;
            foreach (var sp in subs)
            {
                PrintSubreport(sp.Key, ctx, sp.Value.X, page == basePage ? top + sp.Value.Y : y);
                after = page == basePage ? Math.Max(after, y) : y;
            }
            y = after;
            band.RaiseAfterPrint();
            if (!fixedPlace && band.PageBreak == PageBreak.AfterBand)
            {
                ClosePage();
                NewPage();
            }
        }

        void PlaceBand(Band band, RowContext ctx, float top, bool unused)
        {
            y = top;
            PrintBand(band, ctx, true);
        }

        /// <summary>Prints a control and its children; returns the bottom it needs inside its container.</summary>
        float PrintControl(XRControl c, RowContext ctx, Band band, float ox, float oy, List<Placed> placed)
        {
            if (!c.Visible) return 0;
            ApplyBindings(c, ctx);
            bool? ruleVisible = ApplyRules(c, ctx);
            if (ruleVisible == false) return 0;
            if (c.Summary != null && c.Summary.Running != SummaryRunning.None) ApplySummary(c, ctx, band);
            if (!c.RaiseBeforePrint() || !c.Visible) return 0;
            float x = ox + c.LocationFloat.X, top = oy + c.LocationFloat.Y, bottom = top + c.HeightF;
            if (c is XRSubreport sr)
            {
                subreports.Add(new KeyValuePair<XRSubreport, PointF>(sr, new PointF(x, top)));
                return 0;
            }
            if (c is XRTable t)
            {
                double rowWeights = t.Rows.Cast<XRTableRow>().Sum(r => r.Weight);
                float ry = top, extra = 0;
                foreach (XRTableRow r in t.Rows.ToList())
                {
                    float rh = rowWeights > 0 ? (float)(t.HeightF * r.Weight / rowWeights) : r.HeightF;
                    if (!r.Visible || !r.RaiseBeforePrint())
                    {
                        ry += rh;
                        continue;
                    }
                    double w = r.Cells.Cast<XRTableCell>().Sum(cl => cl.Weight);
                    float cx = x, need = rh;
                    foreach (XRTableCell cell in r.Cells.ToList())
                    {
                        float cw = w > 0 ? (float)(t.WidthF * cell.Weight / w) : cell.WidthF;
                        cell.SizeF = new SizeF(cw, rh);
                        cell.LocationFloat = new Utils.PointFloat(cx - x, 0);
                        need = Math.Max(need, PrintLeaf(cell, ctx, band, cx, ry + extra, placed) - (ry + extra));
                        cx += cw;
                    }
                    extra += need - rh;
                    ry += rh;
                }
                return bottom + extra;
            }
            if (c.Controls.Count > 0 && !(c is XRLabel))
            {
                float b = bottom;
                foreach (XRControl child in c.Controls.ToList()) b = Math.Max(b, PrintControl(child, ctx, band, x, top, placed));
                return b;
            }
            return Emit(c, x, top, placed);
        }

        float PrintLeaf(XRTableCell cell, RowContext ctx, Band band, float x, float top, List<Placed> placed)
        {
            if (!cell.Visible) return top;
            ApplyBindings(cell, ctx);
            if (ApplyRules(cell, ctx) == false) return top;
            if (cell.Summary != null && cell.Summary.Running != SummaryRunning.None) ApplySummary(cell, ctx, band);
            if (!cell.RaiseBeforePrint() || !cell.Visible) return top;
            float b = Emit(cell, x, top, placed);
            foreach (XRControl child in cell.Controls.ToList()) b = Math.Max(b, PrintControl(child, ctx, band, x, top, placed));
            return b;
        }

        float Emit(XRControl c, float x, float top, List<Placed> placed)
        {
            string text = c is XRCheckBox cb && string.IsNullOrEmpty(cb.Text) ? (cb.Checked ? "[X]" : "[ ]") : c.Text;
            // The item these controls add carries no text. The PageItem built below sets only
            // place, size, text, font size, bold and alignment, so it holds no image, line or
            // shape. Colours that formatting rules set on the control are not put into it either,
            // whereas DevExpress draws all of these.
            if (c is XRLine || c is XRPictureBox || c is XRShape || c is XRCrossBandBox || c is XRPageBreak || c is XRPanel) text = "";
            if (c is XRRichText rt && string.IsNullOrEmpty(text)) text = RtfText(rt.Rtf);
            if (c is XRPageInfo pi && pi.PageInfo == PageInfo.DateTime) text = string.Format(string.IsNullOrEmpty(pi.TextFormatString) ? "{0}" : pi.TextFormatString, DateTime.Now);
            if (c is XRPageInfo pu && pu.PageInfo == PageInfo.UserName) text = string.Format(string.IsNullOrEmpty(pu.TextFormatString) ? "{0}" : pu.TextFormatString, Environment.UserName);
            var font = EffectiveFont(c);
            float size = font?.SizeInPoints ?? 9.75f;
            var lines = Wrap(text ?? "", c.WidthF - c.Padding.Left - c.Padding.Right, size, c.WordWrap || c.Multiline);
            float need = lines.Count * size * 1.2f / 0.72f + c.Padding.Top + c.Padding.Bottom;
            float h = c.CanGrow ? Math.Max(c.HeightF, need) : c.HeightF;
            placed.Add(new Placed
            {
                Control = c,
                Item = new PageItem
                {
                    X = x + c.Padding.Left, Y = top + c.Padding.Top, Width = c.WidthF - c.Padding.Left - c.Padding.Right, Height = h,
                    Text = string.Join("\n", lines), FontSize = size, Bold = font?.Bold ?? false, Alignment = c.TextAlignment
                }
            });
            return top + h;
        }

        /// <summary>
        /// Keeps only plain text from the RTF. A \par or \pard becomes a line break, and font and
        /// colour tables, starred groups, control words and braces are stripped. DevExpress renders
        /// the RTF formatting itself.
        /// </summary>
        static string RtfText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf) || !rtf.StartsWith("{\\rtf")) return rtf ?? "";
            var s = System.Text.RegularExpressions.Regex.Replace(rtf, @"\\par[d]?\b ?", "\n");
            s = System.Text.RegularExpressions.Regex.Replace(s, @"\{\\\*[^{}]*\}|\{\\fonttbl[^}]*\}+|\{\\colortbl[^}]*\}|\\[a-z]+-?\d* ?|[{}]", "");
            return s.Trim();
        }

        static List<string> Wrap(string text, float width, float size, bool wrap)
        {
            var result = new List<string>();
            // Wrapping goes by a character count rather than measured glyphs, unlike DevExpress.
            // For example, a 200-wide label at 9.75 pt takes 200 × 0.72 / (9.75 × 0.5) = 29.5, so
            // 29 characters per line. Each line counts 1.2 × the size in points, turned into
            // hundredths of an inch, toward the height. A single word longer than the limit is
            // left on its own line unbroken.
            int max = Math.Max(1, (int)(width * 0.72f / (size * 0.5f)));
            foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (!wrap || line.Length <= max)
                {
                    result.Add(line);
                    continue;
                }
                var cur = "";
                foreach (var word in line.Split(' '))
                {
                    if (cur.Length > 0 && cur.Length + 1 + word.Length > max)
                    {
                        result.Add(cur);
                        cur = word;
                    }
                    else cur = cur.Length == 0 ? word : cur + " " + word;
                }
                result.Add(cur);
            }
            return result;
        }

        DXFont EffectiveFont(XRControl c)
        {
            for (var x = c; x != null; x = x.Parent)
            {
                if (x.Font != null) return x.Font;
                var st = string.IsNullOrEmpty(x.StyleName) ? null : report.StyleSheet[x.StyleName];
                if (st?.Font != null) return st.Font;
            }
            return report.Font;
        }

        void PrintSubreport(XRSubreport sr, RowContext ctx, float x, float top)
        {
            var sub = sr.ReportSource;
            if (sub == null) return;
            foreach (var pb in sr.ParameterBindings)
            {
                var p = sub.Parameters[pb.ParameterName];
                if (p == null) continue;
                p.Value = pb.Parameter != null ? pb.Parameter.Value : Data.Value(report, ctx, ctx?.Current, pb.DataMember);
            }
            sub.RaiseDataSourceDemanded();
            if (!sub.RaiseBeforePrint()) return;
            var saveX = xOffset;
            xOffset += x;
            y = top;
            // the subreport's bands print into this report's pages at the subreport's place
            PrintSubBands(sub, ctx);
            xOffset = saveX;
        }

        void PrintSubBands(XtraReport sub, RowContext parent)
        {
            var ctx = new RowContext { Owner = sub, Parent = parent, Rows = Data.Rows(sub, null) };
            if (sub.DataSource == null && ctx.Rows.Count == 0) ctx.Rows = new List<object> { null };
            var groups = sub.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            var detail = sub.Bands.OfType<DetailBand>().FirstOrDefault();
            ctx.Rows = Sort(ctx, groups, detail);
            var old = sub.Context;
            sub.Context = ctx;
            active.Add(ctx);
            ctx.Index = 0;
            foreach (var h in sub.Bands.OfType<ReportHeaderBand>()) PrintBand(h, ctx, false);
            // A subreport's rows print only its detail band and detail report bands. Its group
            // headers and footers feed only the sort above and are never printed, unlike
            // PrintReportBase and DevExpress, which print them around each group.
            for (int i = 0; i < ctx.Rows.Count; i++)
            {
                ctx.Index = i;
                if (detail != null) PrintBand(detail, ctx, false);
                foreach (var d in sub.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) PrintReportBase(d, ctx);
            }
            ctx.Index = Math.Max(0, ctx.Rows.Count - 1);
            foreach (var f in sub.Bands.OfType<ReportFooterBand>()) PrintBand(f, ctx, false);
            active.Remove(ctx);
            sub.Context = old;
            sub.RaiseAfterPrint();
        }

        // ---------- bindings, rules, summaries ----------

        void ApplyBindings(XRControl c, RowContext ctx)
        {
            foreach (var b in c.DataBindings.ToList())
            {
                object v = b.Parameter != null ? b.Parameter.Value : Data.Value(report, ctx, ctx?.Current, b.DataMember);
                if (c.Summary != null && c.Summary.Running != SummaryRunning.None && b.PropertyName == "Text") continue;
                v = c.RaiseEvaluateBinding(b, v);
                if (b.PropertyName == "Text") c.Value = v;
                SetProperty(c, b.PropertyName, v, string.IsNullOrEmpty(b.FormatString) ? c.TextFormatString : b.FormatString);
            }
            foreach (var e in c.ExpressionBindings.ToList())
            {
                object v;
                try { v = new Expr(report, ctx).Eval(e.Expression); }
                catch { v = null; }
                SetProperty(c, e.PropertyName, v, c.TextFormatString);
            }
        }

        void SetProperty(XRControl c, string name, object v, string format)
        {
            switch (name)
            {
                case "Text": c.Text = Format(v, format, c.NullValueText);
                return;
                case "Tag": c.Tag = v;
                return;
                case "Bookmark": c.Bookmark = Format(v, format, "");
                return;
                case "NavigateUrl": c.NavigateUrl = Format(v, "", "");
                return;
            }
            var prop = c.GetType().GetProperty(name);
            if (prop == null || !prop.CanWrite) return;
            try
            {
                if (v == null || v is DBNull)
                {
                    if (!prop.PropertyType.IsValueType) prop.SetValue(c, null);
                    return;
                }
                if (prop.PropertyType == typeof(string)) prop.SetValue(c, Format(v, format, ""));
                else if (prop.PropertyType.IsInstanceOfType(v)) prop.SetValue(c, v);
                else if (prop.PropertyType.IsEnum) prop.SetValue(c, Enum.Parse(prop.PropertyType, v.ToString(), true));
                else prop.SetValue(c, Convert.ChangeType(v, prop.PropertyType, CultureInfo.InvariantCulture));
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
        }

        internal static string Format(object v, string format, string nullText)
        {
            if (v == null || v is DBNull) return nullText ?? "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(v);
            if (!format.Contains("{")) format = "{0:" + format + "}";
            try { return string.Format(format, v); }
            catch (FormatException) { return Convert.ToString(v); }
        }

        bool? ApplyRules(XRControl c, RowContext ctx)
        {
            bool? visible = null;
            foreach (var r in c.FormattingRules)
            {
                object ok;
                try { ok = new Expr(report, ctx).Eval(r.Condition); }
                catch { ok = null; }
                if (!(ok is bool b) || !b) continue;
                var f = r.Formatting;
                if (f.Visible != Utils.DefaultBoolean.Default) visible = f.Visible == Utils.DefaultBoolean.True;
                if (!f.ForeColor.IsEmpty) c.ForeColor = f.ForeColor;
                if (!f.BackColor.IsEmpty) c.BackColor = f.BackColor;
                if (f.Font != null) c.Font = f.Font;
                if (f.TextAlignment.HasValue) c.TextAlignment = f.TextAlignment.Value;
            }
            return visible;
        }

        void ApplySummary(XRControl c, RowContext ctx, Band band)
        {
            if (ctx == null || ctx.Rows.Count == 0) return;
            var s = c.Summary;
            int start = 0, end = ctx.Rows.Count;
            bool inDetail = band is DetailBand;
            if (s.Running == SummaryRunning.Group)
            {
                int[] range = null;
                if (band is GroupHeaderBand || band is GroupFooterBand) ctx.GroupRange.TryGetValue(band.Level, out range);
                else if (ctx.GroupRange.Count > 0) range = ctx.GroupRange[ctx.GroupRange.Keys.Min()];
                if (range != null)
                {
                    start = range[0];
                    end = range[1];
                }
            }
            else if (s.Running == SummaryRunning.Page)
            {
                start = Math.Min(ctx.PageStart, ctx.Index);
                end = ctx.Index + 1;
            }
            if (inDetail) end = ctx.Index + 1;
            var binding = c.DataBindings["Text"];
            var values = new List<object>();
            int save = ctx.Index;
            c.RaiseSummaryReset();
            for (int i = start; i < end && i < ctx.Rows.Count; i++)
            {
                ctx.Index = i;
                object v = binding == null ? null : binding.Parameter != null ? binding.Parameter.Value : Data.Value(report, ctx, ctx.Current, binding.DataMember);
                if (binding != null) v = c.RaiseEvaluateBinding(binding, v);
                if (!(s.IgnoreNullValues && (v == null || v is DBNull))) values.Add(v);
                c.RaiseSummaryRowChanged();
            }
            ctx.Index = save;
            object result;
            var e = new SummaryGetResultEventArgs { CalculatedValues = values };
            if (s.Func == SummaryFunc.Custom || c.HasSummaryGetResult)
            {
                c.RaiseSummaryGetResult(e);
                result = e.Handled || s.Func == SummaryFunc.Custom ? e.Result : Compute(s.Func, values);
            }
            else result = Compute(s.Func, values);
            s.LastResult = result;
            string fmt = !string.IsNullOrEmpty(s.FormatString) ? s.FormatString : !string.IsNullOrEmpty(c.TextFormatString) ? c.TextFormatString : binding?.FormatString;
            var te = new TextFormatEventArgs(fmt, result, Format(result, fmt, c.NullValueText));
            c.RaiseSummaryCalculated(te);
            c.Text = te.Text;
        }

        static object Compute(SummaryFunc f, List<object> values)
        {
            var nums = values.Where(v => v != null && !(v is DBNull)).Select(v =>
            {
                decimal d;
                return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (decimal?)d : null;
            }).Where(d => d.HasValue).Select(d => d.Value).ToList();
            switch (f)
            {
                case SummaryFunc.Count: return values.Count(v => v != null && !(v is DBNull));
                case SummaryFunc.RecordNumber: return values.Count;
                case SummaryFunc.DCount: return values.Where(v => v != null && !(v is DBNull)).Distinct().Count();
                case SummaryFunc.Avg: return nums.Count == 0 ? (object)null : nums.Average();
                case SummaryFunc.DAvg: return nums.Count == 0 ? (object)null : nums.Distinct().Average();
                case SummaryFunc.DSum: return nums.Distinct().Sum();
                case SummaryFunc.Min: return values.Where(v => v != null && !(v is DBNull)).OrderBy(v => v, Comparer<object>.Create(Data.Compare)).FirstOrDefault();
                case SummaryFunc.Max: return values.Where(v => v != null && !(v is DBNull)).OrderBy(v => v, Comparer<object>.Create(Data.Compare)).LastOrDefault();
                // Any other SummaryFunc value, Sum included, gets the sum of those values that
                // parse as decimals. Functions such as median or variance therefore yield a plain
                // sum here, while DevExpress computes each in its own way.
                default: return nums.Sum();
            }
        }

        internal static object ColumnValue(XtraReportBase rb, string name)
        {
            var root = rb as XtraReport ?? rb.RootReport;
            var ctx = rb.Context;
            // Outside rendering the real library reads the current (first) row of the DataSource.
            if (ctx == null)
            {
                ctx = new RowContext { Owner = rb, Rows = Data.Rows(rb, null) };
                if (ctx.Rows.Count == 0) return null;
                ctx.Index = 0;
            }
            object v = Data.Value(root, ctx, ctx.Current, name, out bool found);
            return v;
        }
    }
}
