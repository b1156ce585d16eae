using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for SubMenuListControl.xaml
    /// </summary>
    public partial class SubMenuListControl : UserControl
    {
        public SubMenuListControl()
        {
            InitializeComponent();
        }
    }
}
