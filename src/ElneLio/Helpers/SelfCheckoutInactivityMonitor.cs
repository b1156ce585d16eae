using ElneLio.UIClasses;
using System;
using System.Windows;
using System.Windows.Threading;
using WPFCustomMessageBox;

namespace ElneLio.Helpers
{
    /// <summary>
    /// Monitors user inactivity during self-checkout and prompts user after specified timeout
    /// </summary>
    public class SelfCheckoutInactivityMonitor
    {
        private DispatcherTimer _inactivityTimer;
        private const int INACTIVITY_TIMEOUT_SECONDS = 30;
        private bool _isRunning;

        public SelfCheckoutInactivityMonitor()
        {
            InitializeTimer();
        }

        private void InitializeTimer()
        {
            _inactivityTimer = new DispatcherTimer();
            _inactivityTimer.Interval = TimeSpan.FromSeconds(INACTIVITY_TIMEOUT_SECONDS);
            _inactivityTimer.Tick += InactivityTimer_Tick;
        }

        /// <summary>
        /// Start monitoring inactivity
        /// </summary>
        public void Start()
        {
            _inactivityTimer?.Stop();
            _inactivityTimer?.Start();
            _isRunning = true;
        }

        /// <summary>
        /// Stop monitoring inactivity
        /// </summary>
        public void Stop()
        {
            _inactivityTimer?.Stop();
            _isRunning = false;
        }

        /// <summary>
        /// Reset the inactivity timer when user interacts with the system
        /// </summary>
        public void ResetTimer()
        {
            // Activity before Start, or after a timeout, must not rearm the timer; only Start
            // does.
            if (!_isRunning)
                return;

            // Stop then Start restarts the full 30-second interval instead of continuing the old
            // countdown.
            _inactivityTimer?.Stop();
            _inactivityTimer?.Start();
        }

        /// <summary>
        /// Called when inactivity timer expires
        /// </summary>
        private void InactivityTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps the timer from ticking again while the modal prompt is
                // open, so a slow reply never stacks a second prompt.
                Stop();

                // Check if we're still in self-checkout mode and on the order tab
                var mainViewModel = GlobalModels.MainViewModel;
                // Outside self-checkout or off the order tab the monitor stays stopped and does
                // not restart itself; a later Start call is needed.
                if (mainViewModel == null || !mainViewModel.IsSelfCheckout ||
                    mainViewModel.MainSelectedTab != MainSelectedTab.Order)
                {
                    return;
                }

                // Show the prompt
                var result = CustomMessageBox.Show(
                    "You have been inactive for 30 seconds. Do you want to continue with your order?",
                    "Inactivity Detected",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Question,
                    false);

                // Any result other than Yes, including a dismissed dialog, is treated as
                // declining.
                if (result == MessageBoxResult.Yes)
                {
                    // User wants to continue, restart the timer
                    Start();
                }
                else
                {
                    // User chose to cancel, navigate back to dashboard
                    var orderViewModel = mainViewModel.OrderViewModel;
                    // A null order or null group list skips the reset but still navigates to the
                    // dashboard.
                    if (orderViewModel?.Order != null && orderViewModel.Order.OrderDetailGroups != null)
                    {
                        // Cancel the order if there are items
                        if (System.Linq.Enumerable.Any(orderViewModel.Order.OrderDetailGroups))
                        {
                            // ResetOrder runs only when the order has at least one group, so an
                            // empty order is left as it is.
                            orderViewModel.ResetOrder();
                        }
                    }

                    // Navigate back to dashboard
                    mainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported here because they would otherwise escape the dispatcher
                // tick handler.
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
    }
}
