// Stand-in for DevExpress.Xpf.Printing.DocumentPreviewControl (DevExpress WPF printing): a plain
// preview that shows the visible texts of the report set as DocumentSource, as the exports write them.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/printing", "DevExpress.Xpf.Printing")]

namespace DevExpress.Xpf.Printing
{
    public class DocumentPreviewControl : ContentControl
    {
        public static readonly DependencyProperty DocumentSourceProperty = DependencyProperty.Register("DocumentSource", typeof(object), typeof(DocumentPreviewControl),
            new PropertyMetadata(null, (d, e) => ((DocumentPreviewControl)d).Content = new TextBox { IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Text = (e.NewValue as XtraReports.UI.XtraReport)?.PlainText() }));

        public object DocumentSource
        {
            get { return GetValue(DocumentSourceProperty); }
            set { SetValue(DocumentSourceProperty, value); }
        }
    }
}
