using System.Windows;
using System.Windows.Threading;

namespace ElneLio
{
    public partial class App : Application
    {
        /// <summary>
        /// An error no code caught (e.g. in an async void method) is shown and the program goes on.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            GlobalModels.FoundExceptionUI(e.Exception, true);
            e.Handled = true;
        }
    }
}
