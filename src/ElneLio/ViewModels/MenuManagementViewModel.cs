/*
 * Hosts the menu list and menu schedule list view models as children of one management screen.
 * Both children are created in the constructor, and each one starts loading its own data and
 * subscribing to its own entity messages there. MenuViewModel and MenuScheduleViewModel reach
 * these children through GlobalModels.MainViewModel to hide the create controls after a save or
 * close.
 */
using Common.MVVM;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;

namespace ElneLio.ViewModels
{
    public class MenuManagementViewModel : BindableViewModel
    {
        #region Constructor

        public MenuManagementViewModel()
        {
            try
            {
                // If the first constructor throws, the second child is not created and its
                // property stays null; the exception goes to FoundExceptionUI.
                MenuListViewModel = new MenuListViewModel();
                MenuScheduleListViewModel = new MenuScheduleListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Public Properties

        private MenuListViewModel _MenuListViewModel;
        public MenuListViewModel MenuListViewModel
        {
            get { return _MenuListViewModel; }
            set
            {
                if (_MenuListViewModel != value)
                {
                    _MenuListViewModel = value;
                    OnPropertyChanged("MenuListViewModel");
                }
            }
        }

        private MenuScheduleListViewModel _MenuScheduleListViewModel;
        public MenuScheduleListViewModel MenuScheduleListViewModel
        {
            get { return _MenuScheduleListViewModel; }
            set
            {
                if (_MenuScheduleListViewModel != value)
                {
                    _MenuScheduleListViewModel = value;
                    OnPropertyChanged("MenuScheduleListViewModel");
                }
            }
        }
        #endregion

        #region Commands

        private RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    // Created once, on first read, and reused for later reads.
                    _AddCommand = new RelayCommand(
                    (p) => ExecuteAddCommand(p));
                }
                return _AddCommand;
            }
        }
      
        #endregion

        #region Methods

        private void ExecuteAddCommand(object p)
        {
        }
        #endregion
    }
}
