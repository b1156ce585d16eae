/*
 * Code-behind for a WPF user control with no logic beyond construction, where InitializeComponent
 * builds the layout declared in the matching XAML file.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for CashManagementControl.xaml
    /// </summary>
    public partial class CashManagementControl : UserControl
    {
        public CashManagementControl()
        {
            InitializeComponent();
        }
    }
}
