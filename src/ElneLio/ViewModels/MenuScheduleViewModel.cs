/*
 * Backs the form that adds or edits one menu schedule. The constructor starts with an empty
 * MenuSchedule and loads the available menus into Menus; MenuScheduleListViewModel may then
 * replace MenuSchedule with a stored one. Saving inserts or updates through MenuScheduleDAL and
 * announces the result with an entity message, which MenuScheduleListViewModel applies to its
 * list. The form is then hidden by reaching the list view model through
 * GlobalModels.MainViewModel.
 */
using Common;
using Common.MVVM;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;

using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;
using System.Windows;

namespace ElneLio.ViewModels
{
    public class MenuScheduleViewModel : BindableViewModel
    {
        #region Constructor

        public MenuScheduleViewModel()
        {
            try
            {
               MenuSchedule = new Data.Entities.MenuSchedule();
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        /// <summary>
        /// Loads menus from MenuDAL.GetMenus into Menus; being async void, it completes after the
        /// constructor has returned, and its errors are reported here.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                var retList = await MenuDAL.GetMenus();

                Menus = retList.ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Public Properties

        private Data.Entities.MenuSchedule _MenuSchedule;
        public Data.Entities.MenuSchedule MenuSchedule
        {
            get { return _MenuSchedule; }
            set
            {
                if (_MenuSchedule != value)
                {
                    _MenuSchedule = value;
                    OnPropertyChanged("MenuSchedule");
                }
            }
        }

        /// <summary>
        /// Filled only by LoadList and separate from the collection held by MenuListViewModel; this
        /// class registers for no messages, so menus added later are not reflected here.
        /// </summary>
        private ObservableCollection<Data.Entities.Menu> _Menus;
        public ObservableCollection<Data.Entities.Menu> Menus
        {
            get { return _Menus; }
            set
            {
                if (_Menus != value)
                {
                    _Menus = value;
                    OnPropertyChanged("Menus");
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
                // An Id of 0 means the schedule has not been stored yet, so it is inserted; any
                // other Id is updated.
                if (MenuSchedule.Id == 0)
                {
                    // A null result from Insert makes the method return early, so no message is
                    // sent and the form stays open.
                    if (await MenuScheduleDAL.Insert(MenuSchedule) != null)
                        Messenger.Default.Send<EntityMessage<Data.Entities.MenuSchedule>>(new EntityMessage<Data.Entities.MenuSchedule>(MenuSchedule, EntityMessageType.Added));
                    else
                        return;
                }
                else
                {
                    // In the same way, a null result from Update leaves the form open without a
                    // Changed message.
                    if (await MenuScheduleDAL.Update(MenuSchedule) != null)
                        Messenger.Default.Send<EntityMessage<Data.Entities.MenuSchedule>>(new EntityMessage<Data.Entities.MenuSchedule>(MenuSchedule, EntityMessageType.Changed));
                    else
                        return;
                }
                // Reached only after a successful insert or update; the form is hidden by clearing
                // the flag on the list view model reached through the main view model.
                GlobalModels.MainViewModel.ConfigurationViewModel.MenuManagementViewModel.MenuScheduleListViewModel.IsCreateControlVisible = false;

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
                // Only hides the form; nothing is written through MenuScheduleDAL.
                GlobalModels.MainViewModel.ConfigurationViewModel.MenuManagementViewModel.MenuScheduleListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion
    }
}
