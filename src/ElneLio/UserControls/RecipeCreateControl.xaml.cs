using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for RecipeCreateControl.xaml
    /// </summary>
    public partial class RecipeCreateControl : UserControl
    {
        public RecipeCreateControl()
        {
            InitializeComponent();
        }
    }
}
