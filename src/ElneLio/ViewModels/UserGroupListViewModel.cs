/*
 * Backs the user group management screen: it loads all groups from UserGroupDAL into an observable
 * list, tracks the selected row and controls whether the group editor is shown. Add and Update
 * open the editor by setting IsCreateControlVisible and creating a fresh UserGroupViewModel, and
 * Update then fills it with the group reloaded by id. Neither Delete nor the editor's Save edits
 * the list directly; each sends an EntityMessage<UserGroup> through the default Messenger.
 * OnMessage, registered in the constructor, then applies the add, change or removal to UserGroups,
 * so the grid follows the store.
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
    public class UserGroupListViewModel : BindableViewModel
    {
        private ObservableCollection<UserGroup> _UserGroups;
        private UserGroup _SelectedUserGroup;
        private bool _IsCreateControlVisible;
        private UserGroupViewModel _UserGroupViewModel;
        /// <summary>
        /// Registers for group messages before starting the load. LoadList is async void, so the
        /// constructor returns while UserGroups is still null.
        /// </summary>
        public UserGroupListViewModel()
        {
            try
            {
                Messenger.Default.Register<EntityMessage<UserGroup>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Assigns a whole new collection rather than refilling the old one, so the setter raises a
        /// single UserGroups change. Exceptions are reported through FoundExceptionUI here because
        /// nothing awaits this async void method.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                UserGroups = (await UserGroupDAL.GetUserGroups()).ToObservableCollection();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        public ObservableCollection<UserGroup> UserGroups
        {
            get => _UserGroups;
            set
            {
                if (_UserGroups != value)
                {
                    _UserGroups = value;
                    OnPropertyChanged("UserGroups");
                }
            }
        }
        public UserGroup SelectedUserGroup
        {
            get => _SelectedUserGroup;
            set
            {
                if (_SelectedUserGroup != value)
                {
                    _SelectedUserGroup = value;
                    OnPropertyChanged("SelectedUserGroup");
                    // IsRowSelected is computed from SelectedUserGroup and has no setter, so its
                    // change must be raised here for bindings on it to re-evaluate.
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
        public UserGroupViewModel UserGroupViewModel
        {
            get => _UserGroupViewModel;
            set
            {
                if (_UserGroupViewModel != value)
                {
                    _UserGroupViewModel = value;
                    OnPropertyChanged("UserGroupViewModel");
                }
            }
        }

        public bool IsRowSelected
        {
            get => SelectedUserGroup != null;
        }


        /// <summary>
        /// Each command is created on first access and cached, so later reads return the same
        /// instance.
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
                // Closes the configuration area by switching the main view model's selected tab to
                // Dashboard.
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
                this.UserGroupViewModel = new UserGroupViewModel();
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
                // The editor is made visible before the data arrives, and the group is fetched
                // again by id rather than taken from the grid row.
                this.IsCreateControlVisible = true;
                this.UserGroupViewModel = new UserGroupViewModel();
                this.UserGroupViewModel.UserGroup = await UserGroupDAL.GetUserGroupById(this.SelectedUserGroup.Id);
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
                if (MessageBox.Show("Are you sure you want to delete this UserGroup?"
                    , "Delete UserGroup", MessageBoxButton.YesNo, MessageBoxImage.Warning)
                    != MessageBoxResult.Yes)
                {
                    return;
                }
                // Captured before the await, so the message names the group that was deleted even
                // if the selection changes while the delete runs.
                var deletedUserGroup = SelectedUserGroup;
                await UserGroupDAL.Delete(deletedUserGroup);
                // The row is removed from UserGroups in OnMessage, which this instance receives
                // because it registered for this message type.
                Messenger.Default.Send(new EntityMessage<UserGroup>(deletedUserGroup, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        void OnMessage(EntityMessage<UserGroup> message)
        {
            // Messages can arrive before the first load completes; while there is no collection
            // yet, they are ignored.
            if (UserGroups is null)
                return;
            switch (message.MessageType)
            {
                case EntityMessageType.Deleted:
                    // The row is found with Equals against the message's entity; if none matches,
                    // nothing is removed.
                    var deleted = UserGroups.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deleted is not null)
                        UserGroups.Remove(deleted);
                    break;
                case EntityMessageType.Changed:
                    var editedUserGroup = UserGroups.FirstOrDefault(x => x.Equals(message.Entity));
                    if (editedUserGroup is not null)
                    {
                        // Removes and reinserts at the same index so the row keeps its place. For
                        // example, a match at index 2 is removed and the message's entity is
                        // inserted at index 2, replacing the old object in the list.
                        var index = UserGroups.IndexOf(editedUserGroup);
                        UserGroups.Remove(editedUserGroup);
                        UserGroups.Insert(index, message.Entity);
                    }
                    break;
                case EntityMessageType.Added:
                    // Added groups are appended at the end of the list.
                    UserGroups.Add(message.Entity);
                    break;
                default:
                    break;
            }
        }
    }
}
