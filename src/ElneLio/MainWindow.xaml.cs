/*
 * Hosts the application's main window: it sets a new MainViewModel as the data context, passes key
 * presses and typed text to the login view model, and opens or closes a floating keyboard when the
 * messenger asks. Caller-id data arrives as a native window message. OnSourceInitialized hooks
 * WndProc into the window's HwndSource, and Window_Loaded opens DevLink.dll and gives it the
 * window handle. Each WM_USBLINEMSG then goes through OnDeviceMsg and ExtractNumber to
 * GlobalModels.ProcessCallerId.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using ElneLio.ViewModels;
using ElneLio.Wrappers;
using System.Windows.Controls;

namespace ElneLio
{
    public partial class MainWindow : Window
    {

        #region Constants

        /// <summary>
        /// WndProc treats only messages with this id as DevLink caller-id notifications.
        /// </summary>
        public const int WM_USBLINEMSG = 0x0400 + 200; // WM_USER + 200

        #endregion

        #region DLL Imports
        /// <summary>
        /// Native DevLink entry points; Window_Loaded calls DLOpen and then DLSetMsg, and discards
        /// both return codes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DevLink.dll")]
        static extern public int DLOpen();
        [System.Runtime.InteropServices.DllImport("DevLink.dll")]
        static extern public int DLClose();
        [System.Runtime.InteropServices.DllImport("DevLink.dll")]
        static extern public int DLSetMsg(int hWnd);
        #endregion
        #region Constructor
        public MainWindow()

        {
            InitializeComponent();

            Closing += MainWindow_Closing;

            // Under a debugger the window keeps its normal style and does not stay on top;
            // otherwise it is borderless and topmost.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                Topmost = false;
            }
            else
            {
                Topmost = true;
                WindowStyle = System.Windows.WindowStyle.None;
            }

            GlobalModels.MainWindow = this;

            DataContext = new MainViewModel();
            // Keyboard messages (Show or ShowHide) toggle the floating keyboard rather than
            // forcing it open, so a second message closes it again.
            Messenger.Default.Register<EntityMessage<KeyboardVisibility>>(this, OnMessage);

            // RingCentralWrapper is constructed only when an account number is configured, and no
            // reference to it is kept here.
            if (!string.IsNullOrWhiteSpace(GlobalEntities.Setting.RingCentralAccountNo))
            {
                _ = new RingCentralWrapper();
            }
        }

        #endregion

        #region Events
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Application.Current.Shutdown();
        }
        #endregion

        #region Private Methods
        private void OnMessage(EntityMessage<KeyboardVisibility> message)
        {
            // Other KeyboardVisibility values are ignored here; btnCloseKeyboard_Click is the path
            // that only closes the keyboard.
            if (message.Entity is KeyboardVisibility.Show or KeyboardVisibility.ShowHide)
            {
                floatingKeyboard.IsOpen = !floatingKeyboard.IsOpen;
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            (DataContext as MainViewModel).LoginViewModel.Login_KeyDown(e.Key);
        }

        private void Window_TextInput(object sender, TextCompositionEventArgs e)
        {
            var mainViewModel = DataContext as MainViewModel;
            // Typed text is collected only while no main tab is selected and the database settings
            // panel is hidden; otherwise it is dropped.
            if (mainViewModel.MainSelectedTab is not MainSelectedTab.None)
                return;

            if (mainViewModel.LoginViewModel.IsDatabaseSettingVisible)
                return;

            mainViewModel.LoginViewModel.EnteredString += e.Text;
        }

        /// <summary>
        /// Returns the fourth '='-separated field with its commas removed, or "" when the text has
        /// no "callerid" marker. Example: "a=1,b=2,callerid=5551234," splits into [a, 1,b,
        /// 2,callerid, 5551234,] and yields "5551234". Null text or fewer than four fields throws
        /// inside the try, is reported, and also gives "".
        /// </summary>
        private string ExtractNumber(string strbuff)
        {
            try
            {
                if (strbuff.Contains("callerid"))
                {
                    return strbuff.Split("=")[3].Replace(",", "");

                }
                return "";
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return "";
            }

        }

        private void OnDeviceMsg(IntPtr wParam, IntPtr Lparam)
        {
            try
            {
                // lParam is read as a null-terminated ANSI string; a zero pointer gives null,
                // which ExtractNumber turns into "".
                string strbuff = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Lparam);
                GlobalModels.ProcessCallerId(ExtractNumber(strbuff));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            try
            {
                base.OnSourceInitialized(e);
                var source = PresentationSource.FromVisual(this) as HwndSource;
                source.AddHook(WndProc);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref Boolean handled)
        {
            try
            {
                // handled stays false and every message returns zero, so WPF still processes all
                // of them normally, including WM_USBLINEMSG.
                if (msg == WM_USBLINEMSG)
                {
                    OnDeviceMsg(wParam, lParam);
                }
                return IntPtr.Zero;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return IntPtr.Zero;
            }

        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                _ = DLOpen();

                _ = DLSetMsg(new WindowInteropHelper(this).Handle.ToInt32());


            }
            catch (Exception ex)
            {

                GlobalModels.FoundExceptionUI(ex, false);
            }

        }

        /// <summary>
        /// Builds a CallInfoLog with the current time and a fixed number and publishes it as
        /// CallReceived.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            CallInfoLog info = new CallInfoLog
            {
                ReceiveTime = DateTime.Now,
                PhoneNumber = "0123 4567890"
            };
            Messenger.Default.Send(new EntityMessage<CallInfoLog>(info, EntityMessageType.CallReceived));
        }

        private void Window_PreviewTouchDown(object sender, TouchEventArgs e)
        {
            // Mouse.Synchronize makes WPF recompute the element under the pointer, so mouse-over
            // state follows the touch.
            System.Windows.Input.Mouse.Synchronize();
        }

        private void btnShutdown_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnCloseKeyboard_Click(object sender, RoutedEventArgs e)
        {
            floatingKeyboard.IsOpen = false;
        }
    }
}
