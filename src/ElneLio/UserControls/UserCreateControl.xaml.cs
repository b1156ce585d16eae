using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for UserCreateControl.xaml
    /// </summary>
    public partial class UserCreateControl : UserControl
    {
        public UserCreateControl()
        {
            InitializeComponent();
        }
    }
}
