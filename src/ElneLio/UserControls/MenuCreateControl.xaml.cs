using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for MenuCreateControl.xaml
    /// </summary>
    public partial class MenuCreateControl : UserControl
    {
        public MenuCreateControl()
        {
            InitializeComponent();
        }
    }
}
