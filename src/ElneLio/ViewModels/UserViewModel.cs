/*
 * Holds the user being created or edited in the user editor, along with the list of user groups
 * the user can be assigned to. Save checks the input, then inserts or updates through UserDAL
 * depending on the Id. It sends an EntityMessage<User> that UserListViewModel applies to its grid
 * and hides the editor through the global view model chain; Close only hides it.
 */
using Common.MVVM;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Data.Entities;
using Common;
using GlobalModels = ElneLio.UIClasses.GlobalModels;
using ElneLio.MVVM;

namespace ElneLio.ViewModels
{
    public class UserViewModel : BindableViewModel
    {
        private User _User;

        /// <summary>
        /// Each editor instance loads the group list again, so it reflects the store at the time
        /// the editor opens. LoadList is async void, so UserGroups stays null until the query
        /// finishes.
        /// </summary>
        public UserViewModel()
        {
            try
            {
                this.User = new User();
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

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

        public User User
        {
            get => _User;
            set
            {
                if (_User != value)
                {
                    _User = value;
                    OnPropertyChanged("User");
                }
            }
        }

        private ObservableCollection<UserGroup> _UserGroups;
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


        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                    _CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p));
                return _CloseCommand;
            }
        }

        private async void ExecuteCloseCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.ConfigurationViewModel.UserManagementViewModel.UserListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }


        RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                    _SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p));
                return _SaveCommand;
            }
        }
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // Checks run in a fixed order: name, group, password present, password length. The
                // first failure shows a warning and stops the save without touching the store.
                if (string.IsNullOrWhiteSpace(User.Name))
                {
                    MessageBox.Show("Please enter User Name", "Enter User Name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (User.UserGroup == null)
                {
                    MessageBox.Show("You must select User Group", "Select User Group", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // IsNullOrWhiteSpace rejects null, empty and spaces-only passwords, so the length
                // check below never reads Length on null.
                if (string.IsNullOrWhiteSpace(User.Password))
                {
                    MessageBox.Show("Please enter Password", "Enter Password", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // Four or more characters pass: "abcd" is accepted and "abc" (length 3) is
                // rejected. Spaces inside the password count toward the length, so " ab " passes.
                if (User.Password.Length < 4)
                {
                    MessageBox.Show("Password must be atleast 4 characters", "Enter valid Passowrd", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // An Id of 0 means the user has not been stored yet, so it is inserted; otherwise
                // the existing record is updated.
                if (User.Id == 0)
                {
                    var savedUser = await UserDAL.Insert(User);
                    if (savedUser == null)
                    {
                        return;
                    }
                    // The message carries this view model's User object rather than savedUser, so
                    // that instance is the one the list adds.
                    Messenger.Default.Send(new EntityMessage<User>(User, EntityMessageType.Added));
                }
                else
                {
                    var savedUser = await UserDAL.Update(User);
                    // A null result ends the save quietly: no message is sent and the editor stays
                    // open.
                    if (savedUser == null)
                    {
                        return;
                    }

                    Messenger.Default.Send(new EntityMessage<User>(User, EntityMessageType.Changed));
                }

                GlobalModels.MainViewModel.ConfigurationViewModel.UserManagementViewModel.UserListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }



    }
}
