using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for UserGroupListControl.xaml
    /// </summary>
    public partial class UserGroupListControl : UserControl
    {
        public UserGroupListControl()
        {
            InitializeComponent();
        }
    }
}
