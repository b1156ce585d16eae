using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for TableCreateControl.xaml
    /// </summary>
    public partial class TableCreateControl : UserControl
    {
        public TableCreateControl()
        {
            InitializeComponent();
        }
    }
}
