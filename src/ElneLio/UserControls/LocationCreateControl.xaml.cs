using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for LocationCreateControl.xaml
    /// </summary>
    public partial class LocationCreateControl : UserControl
    {
        public LocationCreateControl()
        {
            InitializeComponent();
        }
    }
}
