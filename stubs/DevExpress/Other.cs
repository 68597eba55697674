// Stand-in for the smaller DevExpress pieces that 002 calls (DevExpress is not served on NuGet):
// the PDF document processor (merge and encrypt PDFs this stand-in wrote), the rich-text mail merge
// over plain or RTF text, the streaming PDF exporter and the few Office names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    public class PdfStreamingExporter
    {
        readonly XtraReport report;
        /// <summary>
        /// The useFileCache argument is ignored, and the whole document is built in memory by
        /// CreateDocument. The DevExpress exporter can cache pages in a file instead.
        /// </summary>
        public PdfStreamingExporter(XtraReport report, bool useFileCache) { this.report = report; }
        public void Export(string path, PdfExportOptions options)
        {
            report.CreateDocument();
            report.ExportToPdf(path, options);
        }
    }

    public class PrintProgressEventArgs : EventArgs
    {
    }

    public class BrickStyle
    {
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
    }

    public enum BorderLineStyle { Solid }
    public enum PdfJpegImageQuality { Lowest, Low, Highest }
}

namespace DevExpress.XtraReports.UI
{
    public enum ProcessDuplicatesMode { Leave, Merge }
    public class GroupBand : Band { }
    public class XRCrossBandControl : XRControl { }
    public class XRChart : XRControl { public object DataSource { get; set; } }
}

namespace DevExpress.Utils
{
    public static class FormatInfo
    {
        public static bool AlwaysUseThreadFormat { get; set; }
    }
}

namespace DevExpress.Office.Services
{
    public interface IUriStreamProvider { }
    public interface IUriStreamService
    {
        void RegisterProvider(IUriStreamProvider provider);
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum MergeMode { NewParagraph, NewSection, JoinTables }
    public class MailMergeOptions
    {
        public MergeMode MergeMode { get; set; } = MergeMode.NewParagraph;
        public bool HeaderFooterLinkToPrevious { get; set; } = true;
        public object DataSource { get; set; }
    }
}

namespace DevExpress.XtraRichEdit
{
    using DevExpress.Office.Services;
    using DevExpress.XtraRichEdit.API.Native;

    public enum DocumentFormat { Undefined, Doc }

    public delegate void CalculateDocumentVariableEventHandler(object sender, CalculateDocumentVariableEventArgs e);

    public class Argument { public Argument(string value) { Value = value; } public string Value { get; } }

    public class CalculateDocumentVariableEventArgs : EventArgs
    {
        public CalculateDocumentVariableEventArgs(string name, IList<Argument> args)
        {
            VariableName = name;
            Arguments = new ReadOnlyCollection<Argument>(args);
        }
        public string VariableName { get; }
        public ReadOnlyCollection<Argument> Arguments { get; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public class RichEditMailMergeOptions { public object DataSource { get; set; } }
    public class RichEditDocumentServerOptions { public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions(); }

    /// <summary>A document held as text; mail merge fills «Field» / MERGEFIELD Field / DOCVARIABLE name markers.</summary>
    public class RichEditDocumentServer : IDisposable, IUriStreamService
    {
        readonly List<IUriStreamProvider> providers = new List<IUriStreamProvider>();
        public string Text { get; set; } = "";
        public RichEditDocumentServerOptions Options { get; } = new RichEditDocumentServerOptions();
        public event CalculateDocumentVariableEventHandler CalculateDocumentVariable;

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            // A seekable stream is read from its start (a .doc file is read by its offsets), so a template stream loads again.
            if (stream.CanSeek) stream.Position = 0;
            // The format argument is ignored: the bytes are read as Latin-1 text, and RTF control
            // words are stripped by regular expressions. The DevExpress server parses the real
            // Word or RTF structure.
            var text = new StreamReader(stream, System.Text.Encoding.GetEncoding(28591)).ReadToEnd();
            if (text.StartsWith("{\\rtf"))
            {
                text = Regex.Replace(text, @"\\par[d]?\b ?", "\n");
                text = Regex.Replace(text, @"\{\\\*\\fldinst\s*([^}]*)\}", "«$1»");
                text = Regex.Replace(text, @"\{\\fonttbl[^}]*\}+|\{\\colortbl[^}]*\}|\\[a-z]+-?\d* ?|[{}]", "");
            }
            Text = text.Replace("\0", "");
            return true;
        }

        public T GetService<T>() where T : class => this as T;
        /// <summary>
        /// Providers are only stored here; nothing in this stub asks them for streams. The
        /// DevExpress server uses registered providers to resolve URIs in the document.
        /// </summary>
        public void RegisterProvider(IUriStreamProvider provider) => providers.Add(provider);

        public MailMergeOptions CreateMailMergeOptions() => new MailMergeOptions();

        public void MailMerge(MailMergeOptions options, RichEditDocumentServer target)
        {
            var ds = options.DataSource ?? Options.MailMerge.DataSource;
            IEnumerable rows = ds is System.Data.DataTable t ? t.Rows : ds is System.Data.DataSet set ? set.Tables[0].Rows : ds as IEnumerable ?? new object[] { null };
            var parts = new List<string>();
            foreach (var row in rows) parts.Add(Merge(Text, row, target));
            target.Text = string.Join(options.MergeMode == MergeMode.NewSection ? "\f" : "\n", parts);
        }

        string Merge(string text, object row, RichEditDocumentServer target)
        {
            return Regex.Replace(text, @"«\s*(MERGEFIELD|DOCVARIABLE)?\s*""?([^»""\s]+)""?([^»]*)»|\bMERGEFIELD\s+""?(\w+)""?", m =>
            {
                string name = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[4].Value;
                if (m.Groups[1].Value == "DOCVARIABLE")
                {
                    var args = Regex.Matches(m.Groups[3].Value, @"""([^""]*)""|(\S+)").Cast<Match>().Select(a => new Argument(a.Groups[1].Success ? a.Groups[1].Value : a.Groups[2].Value)).ToList();
                    var e = new CalculateDocumentVariableEventArgs(name, args);
                    target.CalculateDocumentVariable?.Invoke(target, e);
                    return e.Value is RichEditDocumentServer doc ? doc.Text : Convert.ToString(e.Value);
                }
                if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(name) ? Convert.ToString(dr[name]) : "";
                var prop = row == null ? null : TypeDescriptor.GetProperties(row).Find(name, true);
                return prop == null ? "" : Convert.ToString(prop.GetValue(row));
            });
        }

        /// <summary>Writes the text as PDF pages (a form feed starts a new page, 60 lines a page).</summary>
        public void ExportToPdf(Stream stream)
        {
            var pages = new List<Page>();
            foreach (var section in Text.Split('\f'))
            {
                var lines = section.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lines.Length || i == 0; i += 60)
                {
                    var p = new Page { PageWidth = 827, PageHeight = 1169 };
                    p.Items.Add(new PageItem { X = 75, Y = 75, Width = 677, Height = 1000, Text = string.Join("\n", lines.Skip(i).Take(60)) });
                    pages.Add(p);
                }
            }
            PdfWriter.Write(stream, pages, null);
        }
        public void ExportToPdf(string path) { using (var fs = File.Create(path)) ExportToPdf(fs); }
        public void Dispose() { }
    }
}

namespace DevExpress.Pdf
{
    public enum PdfEncryptionAlgorithm { RC4, AES128 }
    public enum PdfDocumentPrintingPermissions { NotAllowed, Allowed }
    public enum PdfDocumentDataExtractionPermissions { NotAllowed }
    public enum PdfDocumentModificationPermissions { NotAllowed, DocumentAssembling }
    public enum PdfDocumentInteractivityPermissions { NotAllowed, Allowed }

    public class PdfEncryptionOptions
    {
        public PdfDocumentPrintingPermissions PrintingPermissions { get; set; }
        public PdfDocumentDataExtractionPermissions DataExtractionPermissions { get; set; }
        public PdfDocumentModificationPermissions ModificationPermissions { get; set; }
        public PdfDocumentInteractivityPermissions InteractivityPermissions { get; set; }
        public string OwnerPasswordString { get; set; }
        public string UserPasswordString { get; set; }
        public PdfEncryptionAlgorithm Algorithm { get; set; } = PdfEncryptionAlgorithm.AES128;
    }

    public class PdfSaveOptions { public PdfEncryptionOptions EncryptionOptions { get; set; } }

    public class PdfDocument { public IList<Page> Pages { get; } = new List<Page>(); }

    /// <summary>Appends and saves PDFs that this stand-in wrote; saving encrypts (AES-128) with the user password.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        string detachedPath;
        public PdfDocument Document { get; private set; }
        public void CreateEmptyDocument(string path)
        {
            Document = new PdfDocument();
            detachedPath = path;
            Flush();
        }
        public void LoadDocument(string path)
        {
            Document = new PdfDocument();
            foreach (var p in PdfWriter.Read(path)) Document.Pages.Add(p);
            detachedPath = null;
        }
        public void AppendDocument(string path)
        {
            foreach (var p in PdfWriter.Read(path)) Document.Pages.Add(p);
            Flush();
        }
        public void SaveDocument(string path) => SaveDocument(path, null);
        /// <summary>
        /// Only the user password reaches the writer. The owner password, the four permission
        /// settings and Algorithm are not passed on, whereas the DevExpress processor applies them
        /// when it saves.
        /// </summary>
        public void SaveDocument(string path, PdfSaveOptions options) => PdfWriter.Write(path, Document.Pages, options?.EncryptionOptions?.UserPasswordString);
        void Flush() { if (detachedPath != null) PdfWriter.Write(detachedPath, Document.Pages, null); }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRPolarChart : XRChart { }
}

namespace DevExpress.XtraReports.Parameters
{
    public enum Orientation { Horizontal }
    public class ParameterPanelLayoutItem { }
    public class ParameterLayoutItem : ParameterPanelLayoutItem
    {
        public ParameterLayoutItem(Parameter parameter, Orientation labelOrientation)
        {
            Parameter = parameter;
            LabelOrientation = labelOrientation;
        }
        public Parameter Parameter { get; }
        public Orientation LabelOrientation { get; }
    }
    public class ParameterPanelLayoutItemCollection : Collection<ParameterPanelLayoutItem>
    {
        public void AddRange(ParameterPanelLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.Spreadsheet
{
    public enum FillType { None, Solid }
    public enum BorderLineStyle { None, Thin }
    public class Fill
    {
        public FillType FillType { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public byte Transparency { get; set; }
    }
}
