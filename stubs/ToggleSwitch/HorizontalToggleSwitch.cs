// Stand-in for ToggleSwitch.HorizontalToggleSwitch (the ToggleSwitch control library): a toggle
// button showing ON/OFF, whose IsChecked is a plain bool.
using System.Windows.Controls.Primitives;

namespace ToggleSwitch
{
    public class HorizontalToggleSwitch : ToggleButton
    {
        public HorizontalToggleSwitch()
        {
            Content = "OFF";
            Checked += (s, e) => Content = "ON";
            Unchecked += (s, e) => Content = "OFF";
        }

        public new bool IsChecked
        {
            get { return base.IsChecked == true; }
            set { base.IsChecked = value; }
        }
    }
}
