// Stand-in for DevExpress.XtraReports.UI controls, bands, bindings and styles (DevExpress is not served
// on NuGet): the members the report classes of 002 and 005 set and read. Layout properties are plain
// properties; the printing itself is in Report.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);
    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);
    public delegate void TextFormatEventHandler(object sender, TextFormatEventArgs e);
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
        }
        public int PageIndex { get; }
        public int PageCount { get; }
        public bool Cancel { get; set; }
    }

    public class SummaryGetResultEventArgs : EventArgs
    {
        public object Result { get; set; }
        public bool Handled { get; set; }
        public IList CalculatedValues { get; internal set; }
    }

    public class TextFormatEventArgs : EventArgs
    {
        public TextFormatEventArgs(string format, object value, string text)
        {
            Format = format;
            Value = value;
            Text = text;
        }
        public string Format { get; set; }
        public object Value { get; set; }
        public string Text { get; set; }
    }

    public class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(XRBinding binding, object value)
        {
            Binding = binding;
            Value = value;
        }
        public XRBinding Binding { get; }
        public object Value { get; set; }
    }

    public enum SummaryFunc { Avg, Count, Max, Min, RecordNumber, Sum, DAvg, DCount, DSum, Custom }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail }
    [Flags] public enum PrintOnPages { AllPages = 0, NotWithReportFooter = 2 }
    public enum MultiColumnMode { None, UseColumnWidth }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            FormatString = formatString;
        }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public Parameter Parameter { get; set; }
        public XRControl Control { get; internal set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        readonly XRControl owner;
        internal XRBindingCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, "");
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }
        protected override void InsertItem(int index, XRBinding item)
        {
            var old = this[item.PropertyName];
            if (old != null)
            {
                index = IndexOf(old);
                RemoveAt(index);
            }
            item.Control = owner;
            base.InsertItem(index, item);
        }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] items) { foreach (var i in items) Add(i); }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString)
        {
            Running = running;
            Func = func;
            FormatString = formatString;
        }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public string FormatString { get; set; } = "";
        public bool IgnoreNullValues { get; set; }
        internal object LastResult;
        internal XRControl Control;
        public object GetResult() => LastResult;
    }

    public class XRControlStyle : Component
    {
        public XRControlStyle() { }
        public string Name { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderLineStyle BorderStyle { get; set; }
        public void ResetBackColor() { BackColor = Color.Empty; }
    }

    public enum ValueSuppressType { Leave, Suppress }

    public class XRControlStyles
    {
        public XRControlStyle Style { get; set; } = new XRControlStyle();
        public XRControlStyle EvenStyle { get; set; } = new XRControlStyle();
        public XRControlStyle OddStyle { get; set; } = new XRControlStyle();
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
        /// <summary>
        /// This stub does nothing with the path and writes no file, unlike DevExpress, which saves
        /// the style sheet to it.
        /// </summary>
        public void SaveToFile(string path) { }
    }

    public class Formatting : BrickStyle
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public DXFont Font { get; set; }
        public TextAlignment? TextAlignment { get; set; }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; } = "";
        public object DataSource { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class FormattingRuleCollection : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) { foreach (var r in rules) Add(r); }
    }

    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public string Name { get; set; }
        public string Expression { get; set; } = "";
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
        public CalculatedField this[string name] => this.FirstOrDefault(f => f.Name == name);
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class ParameterBinding
    {
        public ParameterBinding() { }
        public ParameterBinding(string parameterName, object dataSource, string dataMember)
        {
            ParameterName = parameterName;
            DataSource = dataSource;
            DataMember = dataMember;
        }
        public string ParameterName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Parameter Parameter { get; set; }
    }

    public class ParameterBindingCollection : Collection<ParameterBinding>
    {
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection(this);
        }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1;
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public PointFloat LocationFloat { get; set; }
        public PointFloat LocationF { get => LocationFloat; set => LocationFloat = value; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public int Width { get => (int)WidthF; set => WidthF = value; }
        public int Height { get => (int)HeightF; set => HeightF = value; }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public bool KeepTogether { get; set; }
        public PaddingInfo SnapLineMargin { get; set; }
        public float Angle { get; set; }
        public string StyleName { get; set; } = "";
        public string EvenStyleName { get; set; } = "";
        public string OddStyleName { get; set; } = "";
        public string TextFormatString { get; set; } = "";
        public string NullValueText { get; set; } = "";
        public string Bookmark { get; set; } = "";
        public string NavigateUrl { get; set; } = "";
        public object Tag { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; }
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public FormattingRuleCollection FormattingRules { get; } = new FormattingRuleCollection();
        public virtual XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public XtraReport RootReport
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport)) c = c.Parent;
                return (XtraReport)c;
            }
        }
        public XtraReportBase Report
        {
            get
            {
                XRControl c = Parent;
                while (c != null && !(c is XtraReportBase)) c = c.Parent;
                return (XtraReportBase)c;
            }
        }
        public XRControlStyles Styles { get; } = new XRControlStyles();
        public object Value { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public ValueSuppressType ProcessNullValues { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public DXStringTrimming TextTrimming { get; set; }
        /// <summary>
        /// This stub returns only the control's own BackColor. DevExpress also resolves a color the
        /// control inherits from its parent or its style.
        /// </summary>
        public Color GetEffectiveBackColor() => BackColor;
        public XRSummary Summary
        {
            get => summary;
            set
            {
                summary = value;
                if (value != null) value.Control = this;
            }
        }
        XRSummary summary;

        public event BeforePrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        public event BindingEventHandler EvaluateBinding;
        public event EventHandler TextChanged;
        public event SummaryGetResultHandler SummaryGetResult;
        public event TextFormatEventHandler SummaryCalculated;
        public event EventHandler SummaryRowChanged;
        public event EventHandler SummaryReset;

        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            OnBeforePrint(e);
            return !e.Cancel;
        }
        protected virtual void OnBeforePrint(CancelEventArgs e) { BeforePrint?.Invoke(this, e); }
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        internal bool RaisePrintOnPage(int index, int count)
        {
            var e = new PrintOnPageEventArgs(index, count);
            PrintOnPage?.Invoke(this, e);
            return !e.Cancel;
        }
        internal object RaiseEvaluateBinding(XRBinding b, object value)
        {
            var e = new BindingEventArgs(b, value);
            EvaluateBinding?.Invoke(this, e);
            return e.Value;
        }
        internal void RaiseSummaryReset() => SummaryReset?.Invoke(this, EventArgs.Empty);
        internal void RaiseSummaryRowChanged() => SummaryRowChanged?.Invoke(this, EventArgs.Empty);
        internal bool HasSummaryGetResult => SummaryGetResult != null;
        internal void RaiseSummaryGetResult(SummaryGetResultEventArgs e) => SummaryGetResult?.Invoke(this, e);
        internal void RaiseSummaryCalculated(TextFormatEventArgs e) => SummaryCalculated?.Invoke(this, e);
        internal void RaiseTextChanged() => TextChanged?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { }
        internal IEnumerable<XRControl> AllControls()
        {
            foreach (XRControl c in Controls)
            {
                yield return c;
                foreach (var d in c.AllControls()) yield return d;
            }
        }
    }

    public class XRLabel : XRControl
    {
        public XRLabel() { CanGrow = true; }
        public override string Text
        {
            get => base.Text;
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    RaiseTextChanged();
                }
            }
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class XRTableCellCollection : XRControlCollection
    {
        internal XRTableCellCollection(XRControl owner) : base(owner) { }
        public int Add(XRTableCell cell)
        {
            base.Add(cell);
            return Count - 1;
        }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public new XRTableCell this[int index] => (XRTableCell)base[index];
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public override XRControlCollection Controls => Cells;
        public double Weight { get; set; } = 1;
    }

    public class XRTableRowCollection : XRControlCollection
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
        public int Add(XRTableRow row)
        {
            base.Add(row);
            return Count - 1;
        }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public override XRControlCollection Controls => Rows;
        public void AdjustSize() { }
        public void DeleteRow(XRTableRow row) { Rows.Remove(row); }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get => TextFormatString; set => TextFormatString = value; }
        public int StartPageNumber { get; set; } = 1;
        public Band RunningBand { get; set; }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; } = "";
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRCheckBox : XRLabel
    {
        public bool Checked { get; set; }
    }

    public class XRRichText : XRLabel
    {
        public string Rtf { get; set; } = "";
        public string SerializableRtfString { get => Rtf; set => Rtf = value; }
        public override string Text { get => base.Text; set => base.Text = value; }
        // Html content shows as its text: <br /> and paragraph ends break the line, other tags drop.
        public string Html { get => html; set { html = value; Text = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(value ?? "", @"<br\s*/?>|</p>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^>]*>", "")); } }
        string html;
    }

    public class SubreportBase : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XRSubreport : SubreportBase
    {
        public ParameterBindingCollection ParameterBindings { get; } = new ParameterBindingCollection();
    }

    public class XRShape : XRControl
    {
    }

    public class XRPageBreak : XRControl { }

    public class XRCrossBandBox : XRCrossBandControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
    }

    public class XRBarCode : XRLabel
    {
    }

    public class XRWatermark : DevExpress.XtraPrinting.Drawing.Watermark { }

    // ---- bands ----

    public class Band : XRControl
    {
        public Band() { SizeF = new SizeF(650, 100); }
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
        public bool RepeatEveryPage { get; set; }
        public bool PrintAtBottom { get; set; }
        public int Level { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        readonly XRControl owner;
        internal BandCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class MultiColumn { public MultiColumnMode Mode { get; set; } }
    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { public PrintOnPages PrintOn { get; set; } }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }
    public class GroupFooterBand : GroupBand { public GroupFooterUnion GroupUnion { get; set; } }
}
