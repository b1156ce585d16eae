// Stand-in for WpfKb.Controls.FloatingTouchScreenKeyboard (the WpfKb touch keyboard): a popup
// holding an OnScreenKeyboard, shown while IsOpen is true.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace WpfKb.Controls
{
    public class FloatingTouchScreenKeyboard : Popup
    {
        public FloatingTouchScreenKeyboard()
        {
            Placement = PlacementMode.Bottom;
            StaysOpen = true;
            Child = new Border { Background = Brushes.LightGray, Padding = new System.Windows.Thickness(4), Child = new OnScreenKeyboard() };
        }
    }
}
