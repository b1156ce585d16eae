/*
 * Backs the form that adds or edits one menu. It starts with a new, empty Menu, which
 * MenuListViewModel replaces with a stored menu for an update. Saving inserts or updates through
 * MenuDAL and sends an Added or Changed message that MenuListViewModel applies to its list. It
 * then hides the form through the list view model reached from GlobalModels.MainViewModel.
 */
using Common.MVVM;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;

using System;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;
using System.Windows;

namespace ElneLio.ViewModels
{
    public class MenuViewModel : BindableViewModel
    {
        #region Constructor

        public MenuViewModel()
        {
            try
            {
                Menu = new Data.Entities.Menu();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Public Properties

        private Data.Entities.Menu _Menu;
        public Data.Entities.Menu Menu
        {
            get { return _Menu; }
            set
            {
                if (_Menu != value)
                {
                    _Menu = value;
                    OnPropertyChanged("Menu");
                }
            }
        }

        #endregion

        #region Commands

        private RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(
                    (p) => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }

        private RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(
                    (p) => ExecuteSaveCommand(p));
                }
                return _SaveCommand;
            }
        }

        #endregion

        #region Methods

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // The Id decides the operation: 0 goes to Insert, any other value to Update.
                if (Menu.Id == 0)
                {
                    // When Insert returns null the method returns early, so the list gets no
                    // message and the form stays visible.
                    if (await MenuDAL.Insert(Menu) != null)
                        Messenger.Default.Send<EntityMessage<Data.Entities.Menu>>(new EntityMessage<Data.Entities.Menu>(Menu, EntityMessageType.Added));
                    else
                        return;
                }
                else
                {
                    // The same early return applies when Update returns null.
                    if (await MenuDAL.Update(Menu) != null)
                        Messenger.Default.Send<EntityMessage<Data.Entities.Menu>>(new EntityMessage<Data.Entities.Menu>(Menu, EntityMessageType.Changed));
                    else
                        return;
                }
                // Runs after the message has been sent, and the Messenger delivers it
                // synchronously, so the list already holds the saved menu when the form hides.
                GlobalModels.MainViewModel.ConfigurationViewModel.MenuManagementViewModel.MenuListViewModel.IsCreateControlVisible = false;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteCloseCommand(object p)
        {
            try
            {
                // Only hides the form; no call to MenuDAL is made, so unsaved edits are not
                // stored.
                GlobalModels.MainViewModel.ConfigurationViewModel.MenuManagementViewModel.MenuListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion
    }
}
