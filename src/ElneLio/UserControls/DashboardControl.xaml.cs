/*
 * Slides the call info logs panel in and out when its show/hide button is clicked, playing one of
 * two storyboards from this control's resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DashboardControl.xaml
    /// </summary>
    public partial class DashboardControl : UserControl
    {
        /// <summary>
        /// Starts false, so the first click plays the slide-in storyboard; it flips after each
        /// animation starts, so the next click plays the other one.
        /// </summary>
        bool IsCallInfoLogsIn;
        public DashboardControl()
        {
            InitializeComponent();

            this.callInfoLogsControl.btnShowHide.Click += BtnShowHide_Click;

        }

        private void BtnShowHide_Click(object sender, RoutedEventArgs e)
        {
            if (IsCallInfoLogsIn)
            {
                Storyboard storyboard = (Storyboard)this.Resources["CallInfoLogsSlideOut"];
                storyboard.Begin(this);
                IsCallInfoLogsIn = !IsCallInfoLogsIn;
            }
            else
            {
                Storyboard storyboard = (Storyboard)this.Resources["CallInfoLogsSlideIn"];
                storyboard.Begin(this);
                IsCallInfoLogsIn = !IsCallInfoLogsIn;
            }
        }
    }
}
