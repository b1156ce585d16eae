/*
 * Base for bindable entities, giving them one PropertyChanged event and a soft-delete flag.
 */
using System.ComponentModel;

namespace Common.MVVM
{
    /// <summary>
    /// Base of the bindable models: raises PropertyChanged and carries the soft-delete flag.
    /// </summary>
    public class BindableModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes the name as a string, so a misspelt name raises an event that no binding matches.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _IsDeleted;
        public bool IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                // Raises even when the value is unchanged, so every assignment reaches listeners,
                // including any TrulyObservableCollection holding the model.
                _IsDeleted = value;
                OnPropertyChanged("IsDeleted");
            }
        }
    }
}
