/*
 * Lets the user pick a date and a time of day, held as one DateTime in the ControlSelectedDate
 * dependency property and mirrored into hour, minute and calendar-date properties that the XAML
 * binds to. Changing any part rebuilds the full value, and setting the full value pushes it back
 * into the parts; equality guards in the part setters end that loop. Hour and minute come from
 * tagged buttons or a number pad dialog, and the date comes from a calendar.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common;

namespace ElneLio.UserControls
{
    /// <summary>
    /// Interaction logic for DateTimeSelectorControl.xaml
    /// </summary>
    public partial class DateTimeSelectorControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The default value is DateTime's default. The callback also runs when a binding sets the
        /// value through SetValue, which skips the CLR setter below.
        /// </summary>
        public static readonly DependencyProperty ControlSelectedDateProperty =
      DependencyProperty.Register("ControlSelectedDate", typeof(System.DateTime), typeof(DateTimeSelectorControl),
      new PropertyMetadata(new System.DateTime(), new PropertyChangedCallback(OnControlSelectedDatePropertyChanged)));

        private static void OnControlSelectedDatePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            (dependencyObject as DateTimeSelectorControl).OnPropertyChanged("ControlSelectedDate");
            (dependencyObject as DateTimeSelectorControl).OnControlSelectedDatePropertyChanged(e);
        }

        /// <summary>
        /// Sends the new value through the CLR setter so the hour, minute and calendar parts also
        /// follow changes made by bindings.
        /// </summary>
        private void OnControlSelectedDatePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            ControlSelectedDate = System.Convert.ToDateTime(e.NewValue);
        }

        public System.DateTime ControlSelectedDate
        {
            get { return (System.DateTime)GetValue(ControlSelectedDateProperty); }
            // After storing the value, copies its parts into the part properties. Each of those
            // writes back only when its own value differs, so the recursion stops after one round.
            // TimeFromNow has no backing field, so its change is raised here.
            set
            {
                SetValue(ControlSelectedDateProperty, value);
                this.SelectedHour = ControlSelectedDate.Hour;
                this.SelectedMinute = ControlSelectedDate.Minute;
                this.CalendarDate = ControlSelectedDate;
                OnPropertyChanged("TimeFromNow");
            }
        }


        private int _SelectedHour;
        public int SelectedHour
        {
            get
            {
                return _SelectedHour;
            }
            set
            {
                // Example: with the time at 09:30:15, choosing hour 14 gives 14:30:15 on the same
                // day, with the seconds kept.
                if (this._SelectedHour != value)
                {
                    this._SelectedHour = value;
                    OnPropertyChanged("SelectedHour");

                    ControlSelectedDate = new System.DateTime(ControlSelectedDate.Year, ControlSelectedDate.Month, ControlSelectedDate.Day, SelectedHour, ControlSelectedDate.Minute, ControlSelectedDate.Second);
                    
                }
            }
        }

        private int _SelectedMinute;
        public int SelectedMinute
        {
            get
            {
                return _SelectedMinute;
            }
            set
            {
                if (this._SelectedMinute != value)
                {
                    this._SelectedMinute = value;
                    OnPropertyChanged("SelectedMinute");

                    ControlSelectedDate = new System.DateTime(ControlSelectedDate.Year, ControlSelectedDate.Month, ControlSelectedDate.Day, ControlSelectedDate.Hour, SelectedMinute, ControlSelectedDate.Second);

                }
            }
        }

        private System.DateTime _CalendarDate;
        public System.DateTime CalendarDate
        {
            get
            {
                return _CalendarDate;
            }
            set
            {
                // Only the year, month and day come from the calendar; the current hour, minute
                // and second are kept.
                if (this._CalendarDate != value)
                {
                    this._CalendarDate = value;
                    OnPropertyChanged("CalendarDate");

                    ControlSelectedDate = new System.DateTime(CalendarDate.Year, CalendarDate.Month, CalendarDate.Day, ControlSelectedDate.Hour, ControlSelectedDate.Minute, ControlSelectedDate.Second);

                }
            }
        }

        public string TimeFromNow
        {
            get
            {
                return this.ControlSelectedDate.TimeFromNow();
            }
        }

        /// <summary>
        /// The DataContext goes on the inner content and not on the control itself, so the XAML
        /// binds to this control's properties while the control keeps the DataContext its host
        /// gives it.
        /// </summary>
        public DateTimeSelectorControl()
        {
            InitializeComponent();
            (this.Content as FrameworkElement).DataContext = this;

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var hourPad = new Views.NumberPadView("Enter Hour", true);
            hourPad.ShowDialog();

            // An entry that IsBetween rejects for 0 and 23 shows a warning and leaves the hour
            // unchanged.
            if (hourPad.IsSaved == true)
            {
                if (System.Convert.ToInt32(hourPad.EnteredNumber).IsBetween(0, 23))
                {
                    SelectedHour = System.Convert.ToInt32(hourPad.EnteredNumber);
                }
                else
                {
                    WPFCustomMessageBox.CustomMessageBox.Show("You have entered an invalid value for hour", "Invalid value", MessageBoxButton.OK, MessageBoxImage.Warning, false);
                }
            }
        }

        private void HourClickEvent(object sender, RoutedEventArgs e)
        {
            // Each hour button carries its hour number in Tag.
            var hour = sender as Button;
            SelectedHour = System.Convert.ToInt32(hour.Tag);
        }

        private void MinuteClickEvent(object sender, RoutedEventArgs e)
        {
            var minute = sender as Button;
            SelectedMinute = System.Convert.ToInt32(minute.Tag);
        }

        private void Calendar_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // Releases the mouse capture the calendar keeps after a selection, so the next click
            // on another control takes effect at once.
            Mouse.Capture(null);
        }
    }
}
