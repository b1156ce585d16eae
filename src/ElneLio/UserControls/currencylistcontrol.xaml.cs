/*
 * Code-behind for a WPF user control; its constructor's only step is InitializeComponent, so
 * content and layout come wholly from the companion XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CurrencyListControl.xaml
    /// </summary>
    public partial class CurrencyListControl : UserControl
    {
        public CurrencyListControl()
        {
            InitializeComponent();
        }        
    }
}
