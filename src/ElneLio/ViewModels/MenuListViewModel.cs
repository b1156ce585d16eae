/*
 * Keeps the list of menus for the menu configuration screen and drives the editor that adds or
 * updates one. The constructor subscribes to Menu entity messages and starts an asynchronous load
 * from MenuDAL. Add and update create a MenuViewModel and show the create control. Delete asks for
 * confirmation, deletes through MenuDAL and broadcasts a Deleted message. After loading, OnMessage
 * is the one place where the Menus collection changes; it applies saved, changed and deleted menus
 * sent from this class or from MenuViewModel.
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
    public class MenuListViewModel : BindableViewModel
    {
        #region Constructor

        public MenuListViewModel()
        {
            try
            {
                // Subscribing before LoadList lets messages sent while the load is still pending
                // reach OnMessage; an Added message in that window is dropped there, because Menus
                // is still null.
                Messenger.Default.Register<EntityMessage<Data.Entities.Menu>>(this, OnMessage);
                // LoadList is async void, so the constructor returns before the data arrives, and
                // failures of the query are reported inside LoadList, not caught here.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Replaces Menus with a new collection built from MenuDAL.GetMenus; the setter raises the
        /// change so bindings pick up the new instance, and SelectedMenu is not cleared here.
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

        private Data.Entities.Menu _SelectedMenu;
        public Data.Entities.Menu SelectedMenu
        {
            get { return _SelectedMenu; }
            set
            {
                if (_SelectedMenu != value)
                {
                    _SelectedMenu = value;
                    OnPropertyChanged("SelectedMenu");
                    // IsRowSelected has no field of its own and is computed from SelectedMenu, so
                    // its change is raised here together with the selection.
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }

        /// <summary>
        /// Set to true by add and update, and set back to false by MenuViewModel after a successful
        /// save or on close, reached through GlobalModels.MainViewModel.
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

        private MenuViewModel _MenuViewModel;
        public MenuViewModel MenuViewModel
        {
            get { return _MenuViewModel; }
            set
            {
                if (_MenuViewModel != value)
                {
                    _MenuViewModel = value;
                    OnPropertyChanged("MenuViewModel");
                }
            }
        }

        public bool IsRowSelected
        {
            get { return SelectedMenu != null; }
        }

        #endregion

        #region Commands

        private RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                // The command is created on first read and the same instance is returned
                // afterwards; the update, close and delete commands follow this pattern.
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
                // Leaves the configuration view by switching the main tab to Dashboard.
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

                MenuViewModel = new MenuViewModel();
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

                // The editor first holds the blank Menu made by its constructor and receives the
                // stored menu only once GetMenuById completes. With no selected row, reading
                // SelectedMenu.Id throws after the create control is already visible, and
                // FoundExceptionUI reports it.
                MenuViewModel = new MenuViewModel();
                MenuViewModel.Menu = await MenuDAL.GetMenuById(SelectedMenu.Id);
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
                if (MessageBox.Show("Are you sure you want to delete this Menu?", "Delete Menu", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // SelectedMenu is captured before the await, so the message carries the row
                    // that was actually deleted.
                    var deletedMenu = SelectedMenu;
                    // The Deleted message is sent only after Delete completes; if Delete throws,
                    // no message goes out and the row stays in the list.
                    await MenuDAL.Delete(deletedMenu);

                    // This instance receives its own message through the registration made in the
                    // constructor, and OnMessage removes the row.
                    Messenger.Default.Send<EntityMessage<Data.Entities.Menu>>(new EntityMessage<Data.Entities.Menu>(deletedMenu, EntityMessageType.Deleted));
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
        /// Rows are matched with the entity's Equals, so which row counts as the same menu depends
        /// on how Data.Entities.Menu defines equality.
        /// </summary>
        private void OnMessage(EntityMessage<Data.Entities.Menu> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // Before LoadList has set Menus, the null-conditional call skips the add.
                    Menus?.Add(message.Entity);
                    break;

                case EntityMessageType.Changed:
                    {
                        var originalEntity = Menus.FirstOrDefault(x => x.Equals(message.Entity));
                        if (originalEntity != null)
                        {
                            // The matched row is replaced at its old position, not appended: if
                            // the edited menu sits at index 2, it is removed from 2 and the new
                            // instance is inserted at 2, so the list order is kept.
                            int Index = Menus.IndexOf(originalEntity);
                            Menus.Remove(originalEntity);
                            Menus.Insert(Index, message.Entity);
                        }
                    }
                    break;

                case EntityMessageType.Deleted:
                    {
                        var originalEntity = Menus.FirstOrDefault(x => x.Equals(message.Entity));
                        // A menu not found in the list is ignored.
                        if (originalEntity != null)
                            Menus.Remove(originalEntity);
                    }
                    break;
            }
        }

        #endregion
    }

}
