using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for UserGroupCreateControl.xaml
    /// </summary>
    public partial class UserGroupCreateControl : UserControl
    {
        public UserGroupCreateControl()
        {
            InitializeComponent();
        }
    }
}
