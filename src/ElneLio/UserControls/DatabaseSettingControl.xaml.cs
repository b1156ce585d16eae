using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DatabaseSettingControl.xaml
    /// </summary>
    public partial class DatabaseSettingControl : UserControl
    {
        public DatabaseSettingControl()
        {
            // Loads the XAML layout; no other setup happens in code.
            InitializeComponent();
        }
    }
}
