/*
 * Backs the user management grid: it loads all users through UserDAL, tracks the selected user and
 * toggles the user editor. Add shows the editor with an empty UserViewModel; Update shows it and
 * then loads the selected user by id into it. Changes reach the grid only through
 * EntityMessage<User> messages. Delete sends one after removing the user from the store, and the
 * editor sends Added or Changed after saving. OnMessage, registered in the constructor, applies
 * each message to Users.
 */
using Common.MVVM;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Data.Entities;
using Common;
using GlobalModels = ElneLio.UIClasses.GlobalModels;
using ElneLio.MVVM;

namespace ElneLio.ViewModels
{
    public class UserListViewModel : BindableViewModel
    {
        private ObservableCollection<User> _Users;
        private User _SelectedUser;
        private bool _IsCreateControlVisible;
        private UserViewModel _UserViewModel;
        /// <summary>
        /// Subscribes before loading. Because LoadList runs asynchronously, Users stays null until
        /// the query completes.
        /// </summary>
        public UserListViewModel()
        {
            try
            {
                Messenger.Default.Register<EntityMessage<User>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Builds a new ObservableCollection from the query result and assigns it, which raises a
        /// single Users change. Exceptions are caught here because nothing awaits this async void
        /// method.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                Users = (await UserDAL.GetUsers()).ToObservableCollection();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        public ObservableCollection<User> Users
        {
            get => _Users;
            set
            {
                if (_Users != value)
                {
                    _Users = value;
                    OnPropertyChanged("Users");
                }
            }
        }
        public User SelectedUser
        {
            get => _SelectedUser;
            set
            {
                if (_SelectedUser != value)
                {
                    _SelectedUser = value;
                    OnPropertyChanged("SelectedUser");
                    // IsRowSelected has no field of its own and is derived from SelectedUser, so
                    // its change is raised together with the selection.
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }
        public bool IsCreateControlVisible
        {
            get => _IsCreateControlVisible;
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }
        public UserViewModel UserViewModel
        {
            get => _UserViewModel;
            set
            {
                if (_UserViewModel != value)
                {
                    _UserViewModel = value;
                    OnPropertyChanged("UserViewModel");
                }
            }
        }

        public bool IsRowSelected
        {
            get => SelectedUser != null;
        }


        /// <summary>
        /// Commands are built lazily once and reused on every later read.
        /// </summary>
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
        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                    _UpdateCommand = new RelayCommand(p => ExecuteUpdateCommand(p));
                return _UpdateCommand;
            }
        }
        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                    _CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p));
                return _CloseConfigurationCommand;
            }
        }

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                    _DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p));
                return _DeleteCommand;
            }
        }
        void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Closing configuration means selecting the Dashboard tab on the main view model.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        void ExecuteAddCommand(object p)
        {
            try
            {
                this.IsCreateControlVisible = true;
                this.UserViewModel = new UserViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        async void ExecuteUpdateCommand(object p)
        {
            try
            {
                this.IsCreateControlVisible = true;
                // A new editor is created before the await, so it appears at once; its User is
                // replaced when GetUserById returns.
                this.UserViewModel = new UserViewModel();
                this.UserViewModel.User = await UserDAL.GetUserById(this.SelectedUser.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        async void ExecuteDeleteCommand(object p)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes in the confirmation dialog.
                if (MessageBox.Show("Are you sure you want to delete this user?"
                   , "Delete user", MessageBoxButton.YesNo, MessageBoxImage.Warning)
                   != MessageBoxResult.Yes)
                {
                    return;
                }
                // Captured before the await, so the message names the user that was deleted, not
                // whatever is selected when the call returns.
                var deletedUser = SelectedUser;
                await UserDAL.Delete(deletedUser);
                Messenger.Default.Send(new EntityMessage<User>(deletedUser, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        void OnMessage(EntityMessage<User> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // Users may still be null while the first load runs; in that case the new user
                    // is not added.
                    Users?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    var editedUser = Users.FirstOrDefault(x => x.Equals(message.Entity));
                    if (editedUser is not null)
                    {
                        // Replacing at the same index keeps the edited user in its grid position.
                        // For example, a match at index 0 is removed and the message's entity is
                        // inserted at 0.
                        var index = Users.IndexOf(editedUser);
                        Users.Remove(editedUser);
                        Users.Insert(index, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    // The row to remove is found with Equals against the deleted entity; with no
                    // match, the list is left as it is.
                    var deleted = Users.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deleted is not null)
                        Users.Remove(deleted);
                    break;
                default:
                    break;
            }
        }
    }
}
