/*
 * Composes the table management area from three child list view models, created once in the
 * constructor and exposed as bindable properties. TableViewModel and its editor flow reach the
 * TableListViewModel held here through GlobalModels.MainViewModel.ConfigurationViewModel to hide
 * the editor panel, so that path depends on this property keeping the list instance that owns the
 * editor.
 */
using Common.MVVM;
using System;

namespace ElneLio.ViewModels
{
    public class TableManagementViewModel: BindableViewModel
    {
        #region  | Fields  || 

        private NotificationListViewModel _NotificationListViewModel;

        private TableListViewModel _TableListViewModel;

        private LocationListViewModel _LocationListViewModel;


        #endregion

        #region | Constructors |	

        /// <summary>
        /// Each child starts its own work when constructed; TableListViewModel, for example,
        /// subscribes to the Messenger and loads locations. The children are created in order, so
        /// an exception in one is reported and the ones after it stay null.
        /// </summary>
        public TableManagementViewModel()
        {
            try
            {
                LocationListViewModel = new LocationListViewModel();

                TableListViewModel  = new TableListViewModel();

                NotificationListViewModel = new NotificationListViewModel();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion

        #region  | Methods |		
		#endregion

        #region  | Properties |		
        
        
        public NotificationListViewModel NotificationListViewModel
        {
            get { return _NotificationListViewModel; }
            set
            {
                if (_NotificationListViewModel != value)
                {
                    _NotificationListViewModel = value;
                    OnPropertyChanged("NotificationListViewModel");
                }
            }

        }

        /// <summary>
        /// A replacement instance would still be subscribed to the Messenger alongside the old one,
        /// since neither is unregistered here.
        /// </summary>
        public TableListViewModel TableListViewModel
        {
            get { return _TableListViewModel; }
            set
            {
                if (_TableListViewModel != value)
                {
                    _TableListViewModel = value;
                    OnPropertyChanged("TableListViewModel");
                }
            }

        }

        public LocationListViewModel LocationListViewModel
        {
            get { return _LocationListViewModel; }
            set
            {
                if (_LocationListViewModel != value)
                {
                    _LocationListViewModel = value;
                    OnPropertyChanged("LocationListViewModel");
                }
            }

        }

        #endregion

        #region  | Commands |  

        private ElneLio.MVVM.RelayCommand _AddCommand;
        /// <summary>
        /// Created on first access and cached like the list commands.
        /// </summary>
        public System.Windows.Input.ICommand AddCommand =>
            _AddCommand ?? (_AddCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteAddCommand(p)));

        #endregion

        #region  | Command Methods |  
        private void ExecuteAddCommand(object p)
        {
        }
        #endregion

        #region  | Event Handlers |      
        #endregion
    }
}
