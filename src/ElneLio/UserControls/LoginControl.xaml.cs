using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// The login screen; its DataContext is LoginViewModel.
    /// </summary>
    public partial class LoginControl : UserControl
    {
        public LoginControl()
        {
            InitializeComponent();
        }
    }
}
