/*
 * Code-behind with no logic of its own; the constructor only builds the XAML-defined content.
 */
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for PaymentTypeCreateControl.xaml
    /// </summary>
    public partial class PaymentTypeCreateControl : UserControl
    {
        public PaymentTypeCreateControl()
        {
            InitializeComponent();
        }
    }
}
