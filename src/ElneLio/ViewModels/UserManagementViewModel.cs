/*
 * Gathers the user management screen's three lists (users, user groups and drivers) by creating
 * one view model for each and exposing them as bindable properties. The user and group editors
 * close themselves by setting IsCreateControlVisible on the list view models reached through this
 * object. Replacing these instances therefore changes which lists those editors affect.
 */
using GlobalModels = ElneLio.UIClasses.GlobalModels;

using Common;
using Common.MVVM;
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;
using ElneLio.MVVM;
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class UserManagementViewModel : BindableViewModel
    {
        private UserListViewModel _UserListViewModel;
        private UserGroupListViewModel _UserGroupListViewModel;
        private DriverListViewModel _DriverListViewModel;
        public UserManagementViewModel()
        {
            try
            {
                // Each child constructor starts loading its own data. If one of them throws, the
                // ones after it are not created and the error is shown through FoundExceptionUI.
                this.UserListViewModel = new UserListViewModel();
                this.UserGroupListViewModel = new UserGroupListViewModel();
                this.DriverListViewModel = new DriverListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public UserListViewModel UserListViewModel
        {
            get => _UserListViewModel;
            set
            {
                // Setters raise a change only when a different instance is assigned, so bindings
                // refresh only on a real replacement.
                if (_UserListViewModel != value)
                {
                    _UserListViewModel = value;
                    OnPropertyChanged("UserListViewModel");
                }
            }
        }
        public UserGroupListViewModel UserGroupListViewModel
        {
            get => _UserGroupListViewModel;
            set
            {
                if (_UserGroupListViewModel != value)
                {
                    _UserGroupListViewModel = value;
                    OnPropertyChanged("UserGroupListViewModel");
                }
            }
        }
        public DriverListViewModel DriverListViewModel
        {
            get => _DriverListViewModel;
            set
            {
                if (_DriverListViewModel != value)
                {
                    _DriverListViewModel = value;
                    OnPropertyChanged("DriverListViewModel");
                }
            }
        }

        RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                    _AddCommand = new RelayCommand(p => ExecuteAddCommand(p));
                return _AddCommand;
            }
        }
        private void ExecuteAddCommand(object p)
        {

        }
    }
}
