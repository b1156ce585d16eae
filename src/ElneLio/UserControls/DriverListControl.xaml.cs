using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DriverListControl.xaml
    /// </summary>
    public partial class DriverListControl : UserControl
    {
        public DriverListControl()
        {
            InitializeComponent();
        }
    }
}
