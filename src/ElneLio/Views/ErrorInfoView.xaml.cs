using System.Windows;

namespace ElneLio.Views
{
    /// <summary>
    /// Shows an error to the user; opened by GlobalModels.FoundExceptionUI.
    /// </summary>
    public partial class ErrorInfoView : Window
    {
        public ErrorInfoView()
        {
            InitializeComponent();
        }
    }
}
