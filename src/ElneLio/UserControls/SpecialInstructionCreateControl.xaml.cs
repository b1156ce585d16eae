/*
 * Code-behind that does nothing beyond InitializeComponent, so the control's content comes from
 * its XAML.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for SpecialInstructionCreateControl.xaml
    /// </summary>
    public partial class SpecialInstructionCreateControl : UserControl
    {
        public SpecialInstructionCreateControl()
        {
            InitializeComponent();
        }
    }
}
