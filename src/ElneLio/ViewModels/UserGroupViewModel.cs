/*
 * Holds the user group being created or edited in the group editor and saves it through
 * UserGroupDAL. Setting UserGroup groups the default view of its UserGroupRights by GroupHeader.
 * Save chooses insert or update from the Id and announces the result with an EntityMessage, which
 * UserGroupListViewModel applies to its list. It then hides the editor through the global view
 * model chain, the same flag that Close clears.
 */
using Common.MVVM;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;
using Data.Entities;
using GlobalModels = ElneLio.UIClasses.GlobalModels;
using Data;
using ElneLio.MVVM;

namespace ElneLio.ViewModels
{
    public class UserGroupViewModel : BindableViewModel
    {
        private UserGroup _UserGroup;

        public UserGroupViewModel()
        {
            try
            {
                // Starts with a new group so the editor has an object to bind to on the Add path;
                // Update replaces it after loading.
                this.UserGroup = new UserGroup();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }



        public UserGroup UserGroup
        {
            get => _UserGroup;
            set
            {
                if (_UserGroup != value)
                {
                    _UserGroup = value;
                    OnPropertyChanged("UserGroup");
                    if (UserGroup is not null)
                    {
                        // GetDefaultView returns the collection's shared default view, so controls
                        // bound directly to UserGroupRights show the grouping added here, with
                        // rights grouped by the value of their GroupHeader property.
                        var view = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(this.UserGroup.UserGroupRights);
                        var groupBy = new System.Windows.Data.PropertyGroupDescription("GroupHeader");
                        view.GroupDescriptions.Add(groupBy);
                    }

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
                GlobalModels.MainViewModel.ConfigurationViewModel.UserManagementViewModel.UserGroupListViewModel.IsCreateControlVisible = false;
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
                // An Id of 0 marks a group that is not yet stored, so it is inserted; any other Id
                // updates the existing record.
                if (UserGroup.Id == 0)
                {
                    var savedUserGroup = await UserGroupDAL.Insert(UserGroup);
                    // A null result ends the save: no message is sent and the editor stays open.
                    if (savedUserGroup == null)
                    {

                        return;
                    }
                    Messenger.Default.Send(new EntityMessage<UserGroup>(UserGroup, EntityMessageType.Added));
                }
                else
                {
                    var savedUserGroup = await UserGroupDAL.Update(UserGroup);
                    if (savedUserGroup == null)
                    {
                        return;
                    }

                    Messenger.Default.Send(new EntityMessage<UserGroup>(UserGroup, EntityMessageType.Changed));
                }

                // Reached only after a non-null insert or update result.
                GlobalModels.MainViewModel.ConfigurationViewModel.UserManagementViewModel.UserGroupListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }



    }
}
