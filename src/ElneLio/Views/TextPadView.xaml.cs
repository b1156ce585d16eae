/*
 * Presents a small window for entering an amount into txtAmount, either by an on-screen number pad
 * or a text tab. The window closes itself when it loses activation. Only the save button sets
 * IsSaved before closing, so a caller can read IsSaved afterwards to tell a save from a cancel or
 * dismissal.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneLio.Views {
    public partial class TextPadView : Window {
        /// <summary>
        /// Stays false unless the save handler runs; cancel and deactivation leave it false.
        /// </summary>
        public bool IsSaved;
        public TextPadView() {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the setter uses tabControl and txtAmount,
            // which exist only after the XAML loads.
            this.KeyboardMode = KeyboardModeEnum.Number;
        }

        /// <summary>
        /// Any exception raised while closing is swallowed.
        /// </summary>
        protected override void OnDeactivated(EventArgs e) {
            try {
                base.OnDeactivated(e);
                base.Close();
            } catch {

            }
        }

        private void NumberPadControl_KeyPressEvent(string key) {
            // Allows one decimal point only: with "12.5" shown, a further "." is ignored.
            if (key == "." && txtAmount.Text.Contains(".")) {
                return;
            }
            if (key == "Clear") {
                txtAmount.Clear();
                return;
            }
            // Appends the key string as-is, so "1" after "12" gives "121".
            txtAmount.Text += key;
        }

        private void Button_Click(object sender, RoutedEventArgs e) {
            this.IsSaved = true;
            base.Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e) {
            base.Close();
        }

        private void TabItem_GotFocus(object sender, RoutedEventArgs e) {
            txtAmount.Focus();
        }

        private KeyboardModeEnum _KeyboardMode;

        public KeyboardModeEnum KeyboardMode {
            get {
                return _KeyboardMode;
            }
            set {
                _KeyboardMode = value;
                // Number selects the first tab, and Text selects the second and focuses the box.
                // Any other value only stores the mode.
                switch (value) {
                    case KeyboardModeEnum.Number:
                    tabControl.SelectedIndex = 0;
                    break;
                    case KeyboardModeEnum.Text:
                    tabControl.SelectedIndex = 1;
                    txtAmount.Focus();
                    break;
                }
            }
        }

        private void OnScreenKeyboard_KeyUp(object sender, KeyEventArgs e) {

        }
    }
}
