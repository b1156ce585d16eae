/*
 * Keeps the list of menu schedules for the management screen and drives the editor used to add or
 * update one. The constructor subscribes to MenuSchedule entity messages and starts loading
 * schedules through MenuScheduleDAL. Add and update open a MenuScheduleViewModel and set
 * IsCreateControlVisible. Delete confirms with the user, deletes, then broadcasts a Deleted
 * message. After the initial load, MenuSchedules changes only through OnMessage, which applies
 * Added, Changed and Deleted messages coming from this class or from the save in
 * MenuScheduleViewModel.
 */
using Common;
using Common.MVVM;
using ElneLio;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;

namespace ElneLio.ViewModels
{
    public class MenuScheduleListViewModel : BindableViewModel
    {
        #region Constructor

        public MenuScheduleListViewModel()
        {
            try
            {
                // Subscribing before the load starts means messages sent while the load is pending
                // are still handled; an Added message in that window is skipped, because
                // MenuSchedules is still null.
                Messenger.Default.Register<EntityMessage<Data.Entities.MenuSchedule>>(this, OnMessage);
                // Because LoadList is async void, the constructor does not wait for it, and errors
                // from the query are reported inside LoadList.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Loads the schedules from MenuScheduleDAL and swaps in a new collection; a later call
        /// replaces the whole collection rather than merging into it, and SelectedMenuSchedule is
        /// left as it was.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                var retList = await MenuScheduleDAL.GetMenuSchedules();

                MenuSchedules = retList.ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Public Properties

        private ObservableCollection<Data.Entities.MenuSchedule> _MenuSchedules;
        public ObservableCollection<Data.Entities.MenuSchedule> MenuSchedules
        {
            get { return _MenuSchedules; }
            set
            {
                if (_MenuSchedules != value)
                {
                    _MenuSchedules = value;
                    OnPropertyChanged("MenuSchedules");
                }
            }
        }

        private Data.Entities.MenuSchedule _SelectedMenuSchedule;
        public Data.Entities.MenuSchedule SelectedMenuSchedule
        {
            get { return _SelectedMenuSchedule; }
            set
            {
                if (_SelectedMenuSchedule != value)
                {
                    _SelectedMenuSchedule = value;
                    OnPropertyChanged("SelectedMenuSchedule");
                    // IsRowSelected is derived from SelectedMenuSchedule and has no setter, so the
                    // selection setter raises its change too.
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }

        /// <summary>
        /// Turned on by add and update, and turned off by MenuScheduleViewModel after a successful
        /// save or on close.
        /// </summary>
        private bool _IsCreateControlVisible;
        public bool IsCreateControlVisible
        {
            get { return _IsCreateControlVisible; }
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }

        /// <summary>
        /// A new editor is created for each add or update, each with its own MenuSchedule and
        /// Menus.
        /// </summary>
        private MenuScheduleViewModel _MenuScheduleViewModel;
        public MenuScheduleViewModel MenuScheduleViewModel
        {
            get { return _MenuScheduleViewModel; }
            set
            {
                if (_MenuScheduleViewModel != value)
                {
                    _MenuScheduleViewModel = value;
                    OnPropertyChanged("MenuScheduleViewModel");
                }
            }
        }

        public bool IsRowSelected
        {
            get { return SelectedMenuSchedule != null; }
        }

        #endregion

        #region Commands

        private RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                // Built lazily on first access and then reused; the update, close and delete
                // commands are built the same way.
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(
                    (p) => ExecuteAddCommand(p));
                }
                return _AddCommand;
            }
        }

        private RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand(
                    (p) => ExecuteUpdateCommand(p));
                }
                return _UpdateCommand;
            }
        }

        private RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                {
                    _CloseConfigurationCommand = new RelayCommand(
                    (p) => ExecuteCloseConfigurationCommand(p));
                }
                return _CloseConfigurationCommand;
            }
        }

        private RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand(
                    (p) => ExecuteDeleteCommand(p));
                }
                return _DeleteCommand;
            }
        }

        #endregion

        #region Methods

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Closing the configuration returns the main window to the Dashboard tab.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private void ExecuteAddCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;

                MenuScheduleViewModel = new MenuScheduleViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;

                // The new editor starts with an empty MenuSchedule from its constructor, which
                // also starts its own menu load, and the stored schedule replaces it when
                // GetMenuScheduleById completes. If no row is selected, reading
                // SelectedMenuSchedule.Id throws and FoundExceptionUI reports it, after the create
                // control has already been made visible.
                MenuScheduleViewModel = new MenuScheduleViewModel();
                MenuScheduleViewModel.MenuSchedule = await MenuScheduleDAL.GetMenuScheduleById(SelectedMenuSchedule.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                // Answering No leaves both storage and the list untouched.
                if (MessageBox.Show("Are you sure you want to delete this MenuSchedule?", "Delete MenuSchedule", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // The selection is captured before the await, so the message names the
                    // schedule that was deleted.
                    var deletedMenuSchedule = SelectedMenuSchedule;
                    // An exception from Delete skips the message below, so the row remains in the
                    // list.
                    await MenuScheduleDAL.Delete(deletedMenuSchedule);

                    // OnMessage on this same instance receives the message and removes the row.
                    Messenger.Default.Send<EntityMessage<Data.Entities.MenuSchedule>>(new EntityMessage<Data.Entities.MenuSchedule>(deletedMenuSchedule, EntityMessageType.Deleted));
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Message Received

        /// <summary>
        /// Rows are matched to the incoming entity with Equals, so matching follows whatever
        /// equality Data.Entities.MenuSchedule defines.
        /// </summary>
        private void OnMessage(EntityMessage<Data.Entities.MenuSchedule> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // While the initial load is pending, MenuSchedules is null and the new
                    // schedule is not added.
                    MenuSchedules?.Add(message.Entity);
                    break;

                case EntityMessageType.Changed:
                    {
                        var originalEntity = MenuSchedules.FirstOrDefault(x => x.Equals(message.Entity));
                        if (originalEntity != null)
                        {
                            // Keeps the row's position: a schedule matched at index 4 is removed,
                            // and its new instance is inserted back at index 4.
                            int Index = MenuSchedules.IndexOf(originalEntity);
                            MenuSchedules.Remove(originalEntity);
                            MenuSchedules.Insert(Index, message.Entity);
                        }
                    }
                    break;

                case EntityMessageType.Deleted:
                    {
                        var originalEntity = MenuSchedules.FirstOrDefault(x => x.Equals(message.Entity));
                        // A schedule not present in the list is ignored.
                        if (originalEntity != null)
                            MenuSchedules.Remove(originalEntity);
                    }
                    break;
            }
        }

        #endregion
    }
}
