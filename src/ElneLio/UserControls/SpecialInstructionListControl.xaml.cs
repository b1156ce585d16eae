/*
 * Code-behind with no logic of its own; its constructor only builds the content defined in XAML.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for SpecialInstructionListControl.xaml
    /// </summary>
    public partial class SpecialInstructionListControl : UserControl
    {
        public SpecialInstructionListControl()
        {
            InitializeComponent();
        }
    }
}
