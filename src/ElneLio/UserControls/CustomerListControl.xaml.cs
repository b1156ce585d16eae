using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CustomerListControl.xaml
    /// </summary>
    public partial class CustomerListControl : UserControl
    {
        public CustomerListControl()
        {
            // Loads the XAML layout; no other setup happens in code.
            InitializeComponent();
        }
    }
}
