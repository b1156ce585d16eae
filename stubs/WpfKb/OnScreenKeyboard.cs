// Stand-in for WpfKb.Controls.OnScreenKeyboard (the WpfKb touch keyboard): rows of keys that type
// into the focused element, then raise KeyUp on the keyboard for the pressed key.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;

namespace WpfKb.Controls
{
    public class OnScreenKeyboard : StackPanel
    {
        private static readonly string[] Rows = { "1234567890", "qwertyuiop", "asdfghjkl@", "zxcvbnm,.-" };
        private readonly ToggleButton shift = new ToggleButton { Content = "Shift", MinWidth = 90, Height = 50, Focusable = false };

        public OnScreenKeyboard()
        {
            foreach (string row in Rows)
            {
                StackPanel keys = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
                foreach (char c in row)
                    keys.Children.Add(NewKey(c.ToString(), c.ToString(), 50));
                Children.Add(keys);
            }
            StackPanel last = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            last.Children.Add(shift);
            last.Children.Add(NewKey("Space", " ", 300));
            last.Children.Add(NewKey("Back", null, 90));
            Children.Add(last);
        }

        private Button NewKey(string p_Label, string p_Text, double p_Width)
        {
            Button key = new Button { Content = p_Label, MinWidth = p_Width, Height = 50, Focusable = false };
            key.Click += (s, e) => Press(p_Text);
            return key;
        }

        /// <summary>Types the text (or a backspace when null) into the focused element.</summary>
        private void Press(string p_Text)
        {
            IInputElement target = Keyboard.FocusedElement;
            Key key;
            if (p_Text == null)
            {
                key = Key.Back;
                EditingCommands.Backspace.Execute(null, target);
            }
            else
            {
                string text = shift.IsChecked == true ? p_Text.ToUpperInvariant() : p_Text;
                key = KeyOf(p_Text[0]);
                if (target != null)
                    target.RaiseEvent(new TextCompositionEventArgs(Keyboard.PrimaryDevice, new TextComposition(InputManager.Current, target, text)) { RoutedEvent = TextCompositionManager.TextInputEvent });
                shift.IsChecked = false;
            }
            PresentationSource source = PresentationSource.FromVisual(this);
            if (source != null)
                RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice, source, Environment.TickCount, key) { RoutedEvent = Keyboard.KeyUpEvent });
        }

        private static Key KeyOf(char c)
        {
            if (char.IsLetter(c))
                return (Key)Enum.Parse(typeof(Key), c.ToString().ToUpperInvariant());
            if (char.IsDigit(c))
                return (Key)Enum.Parse(typeof(Key), "D" + c);
            switch (c)
            {
                case ' ': return Key.Space;
                case ',': return Key.OemComma;
                case '.': return Key.OemPeriod;
                case '-': return Key.OemMinus;
                default: return Key.None;
            }
        }
    }
}
