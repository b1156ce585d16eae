// Stand-in for DevExpress.XtraReports.UI (DevExpress XtraReports): the report, band and control
// classes with the members the report files and ElneLio use. It lays out and binds nothing:
// printing does nothing visible, and the exports write a plain-text rendering of the controls'
// texts to the file they are given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Page, Report }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SortingSummaryFunction { Count }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        // No rows are summed by the stand-in, so a summary has no result.
        public object GetResult() { return null; }
    }

    /// <summary>A collection that makes its owner the parent of every item added.</summary>
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;
        public XRCollection(XRControl p_Owner) { owner = p_Owner; }
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRCollection<XRControl>(this);
        }
        public string Name { get; set; }
        public string Text { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanShrink { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public XRCollection<XRControl> Controls { get; }
        public XRControl Parent { get; internal set; }
        public XtraReportBase Report { get { return Parent as XtraReportBase ?? Parent?.Report; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;

        internal virtual IEnumerable<XRControl> Children { get { return Controls; } }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public string TextFormatString { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
        public event EventHandler SummaryRowChanged;
        public event EventHandler SummaryReset;
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRCollection<XRTableCell>(this); }
        public double Weight { get; set; }
        public XRCollection<XRTableCell> Cells { get; }
        internal override IEnumerable<XRControl> Children { get { return Cells; } }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRCollection<XRTableRow>(this); }
        public XRCollection<XRTableRow> Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
        internal override IEnumerable<XRControl> Children { get { return Rows; } }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class XRGroupSortingSummary
    {
        public bool Enabled { get; set; }
        public bool IgnoreNullValues { get; set; }
        public string FieldName { get; set; }
        public SortingSummaryFunction Function { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string Expression { get; set; }
        public string DataMember { get; set; }
    }

    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
    }

    public abstract class Band : XRControl
    {
        public float HeightF { get; set; }
        public bool Expanded { get; set; } = true;
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
        public XRGroupSortingSummary SortingSummary { get; set; } = new XRGroupSortingSummary();
    }

    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new XRCollection<Band>(this); }
        public XRCollection<Band> Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }

        // The stand-in walks no data, so there is no current row outside a real document pass.
        public object GetCurrentColumnValue(string columnName) { return null; }
        public object GetCurrentRow() { return null; }

        internal override IEnumerable<XRControl> Children { get { return Bands; } }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<CalculatedField> CalculatedFields { get; } = new List<CalculatedField>();
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; }
        public string PrinterName { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public float SnapGridSize { get; set; }
        public int SnapGridStepCount { get; set; }
        public string Version { get; set; }
        public HorizontalContentSplitting HorizontalContentSplitting { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void CreateDocument() { }
        public Task CreateDocumentAsync() { return Task.CompletedTask; }

        // Printing does nothing visible in the stand-in.
        public Task PrintAsync(string printerName) { return Task.CompletedTask; }

        public Task ExportToPdfAsync(string path) { return File.WriteAllTextAsync(path, PlainText()); }
        public Task ExportToXlsxAsync(string path) { return File.WriteAllTextAsync(path, PlainText()); }

        /// <summary>The texts of the visible controls, one a line, in band order (the exports and the preview).</summary>
        internal string PlainText()
        {
            StringBuilder text = new StringBuilder();
            AppendTexts(this, text);
            return text.ToString();
        }

        private static void AppendTexts(XRControl p_Control, StringBuilder p_Text)
        {
            foreach (XRControl child in p_Control.Children)
            {
                if (!child.Visible)
                    continue;
                if (!string.IsNullOrEmpty(child.Text))
                    p_Text.AppendLine(child.Text);
                AppendTexts(child, p_Text);
            }
        }
    }
}
