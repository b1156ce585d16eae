using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for TableListControl.xaml
    /// </summary>
    public partial class TableListControl : UserControl
    {
        public TableListControl()
        {
            InitializeComponent();
        }
    }
}
