using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for RecipeListControl.xaml
    /// </summary>
    public partial class RecipeListControl : UserControl
    {
        public RecipeListControl()
        {
            InitializeComponent();
        }
    }
}
