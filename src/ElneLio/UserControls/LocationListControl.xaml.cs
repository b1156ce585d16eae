using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for LocationListControl.xaml
    /// </summary>
    public partial class LocationListControl : UserControl
    {
        public LocationListControl()
        {
            InitializeComponent();
        }
    }
}
