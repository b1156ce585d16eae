using System.ComponentModel;

namespace Common.MVVM
{
    /// <summary>
    /// Base of every view model: raises PropertyChanged, and tells a dialog window to close
    /// through CloseDialog.
    /// </summary>
    public class BindableViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _CloseDialog;
        /// <summary>
        /// Set to true when the dialog is done; the window showing this view model closes.
        /// </summary>
        public bool CloseDialog
        {
            get
            {
                return _CloseDialog;
            }
            set
            {
                _CloseDialog = value;
                OnPropertyChanged("CloseDialog");
            }
        }
    }
}
