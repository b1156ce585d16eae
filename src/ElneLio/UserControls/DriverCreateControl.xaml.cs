using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DriverCreateControl.xaml
    /// </summary>
    public partial class DriverCreateControl : UserControl
    {
        public DriverCreateControl()
        {
            InitializeComponent();
        }
    }
}
