/*
 * Keeps a bindable list of add-on types and drives a side editor for adding and changing them. The
 * constructor subscribes to add-on type entity messages on the default messenger, then starts an
 * asynchronous load that replaces the whole collection when the data access call returns. After
 * that, changes reach the list only as Added, Changed or Deleted messages, which OnMessage applies
 * in place by Id instead of reloading. Add and Update show the editor with a new
 * AddOnTypeViewModel; Delete asks for confirmation, deletes through the data access layer and then
 * broadcasts Deleted.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Screen model for the add-on type list; keeps its collection in step with saves and deletes
    /// by listening for add-on type entity messages rather than reloading.
    /// </summary>
    public class AddOnTypeListViewModel : BindableViewModel
    {
        #region Member Variables

        /// <summary>
        /// Null until the first load completes; OnMessage ignores every message while it is null.
        /// </summary>
        ObservableCollection<AddOnType> _AddOnTypes;
        AddOnType _SelectedAddOnType;
        /// <summary>
        /// Set true by Add and Update to show the editor.
        /// </summary>
        bool _IsCreateControlVisible;
        AddOnTypeViewModel _AddOnTypeViewModel;
        #endregion

        #region Constructor
        public AddOnTypeListViewModel()
        {
            try
            {
                // Registered before loading starts, yet any message that arrives before the load
                // finishes is dropped, because OnMessage returns while AddOnTypes is null.
                Messenger.Default.Register<EntityMessage<AddOnType>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Being async void, callers cannot await it, and a failure after the await lands in this
        /// method's own catch rather than the constructor's. Each call assigns a new collection
        /// instance, so bindings pick it up through the AddOnTypes change notification.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                AddOnTypes = (await AddOnTypeDAL.GetAddOnTypes()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<AddOnType> AddOnTypes
        {
            get { return _AddOnTypes; }
            set
            {
                if (_AddOnTypes != value)
                {
                    _AddOnTypes = value;
                    OnPropertyChanged(nameof(AddOnTypes));
                }
            }
        }

        public AddOnType SelectedAddOnType
        {
            get { return _SelectedAddOnType; }
            set
            {
                if (_SelectedAddOnType != value)
                {
                    _SelectedAddOnType = value;
                    OnPropertyChanged(nameof(SelectedAddOnType));
                    // IsRowSelected is derived from this value, so its change is raised here as
                    // well.
                    OnPropertyChanged(nameof(IsRowSelected));
                }
            }
        }

        public bool IsCreateControlVisible
        {
            get { return _IsCreateControlVisible; }
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged(nameof(IsCreateControlVisible));
                }
            }
        }

        public AddOnTypeViewModel AddOnTypeViewModel
        {
            get { return _AddOnTypeViewModel; }
            set
            {
                if (_AddOnTypeViewModel != value)
                {
                    _AddOnTypeViewModel = value;
                    OnPropertyChanged(nameof(AddOnTypeViewModel));
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                return SelectedAddOnType != null;
            }
        }
        #endregion

        #region Commands

        RelayCommand _AddCommand;
        /// <summary>
        /// Each command is created on first read and then cached, so every binding gets the same
        /// instance.
        /// </summary>
        public ICommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand(p => ExecuteAddCommand(p)));

        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand => _UpdateCommand ?? (_UpdateCommand = new RelayCommand(p => ExecuteUpdateCommand(p)));

        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand => _CloseConfigurationCommand ?? (_CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p)));

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p)));

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaves the configuration area by switching the main screen to the Dashboard tab.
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
                // A fresh editor holds a new AddOnType whose Id is 0, which makes its save an insert.
                AddOnTypeViewModel = new AddOnTypeViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Needs a selected row: with none, reading SelectedAddOnType.Id throws and the catch
        /// reports it.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                AddOnTypeViewModel = new AddOnTypeViewModel();
                // Edits a copy fetched by Id, not the row object; a Changed message later swaps the
                // fetched object into the row.
                AddOnTypeViewModel.AddOnType = await AddOnTypeDAL.GetAddOnTypeById(SelectedAddOnType.Id);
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
                if (MessageBox.Show("Are you sure you want to delete this Add-On Type?", "Delete Add-On Type", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return;

                // Captured before the await, so the message names the row that was deleted even if
                // the selection changes meanwhile.
                var deletedAddOnType = SelectedAddOnType;
                // A null result from Delete stops here, leaving the list untouched and sending no
                // message.
                if (await AddOnTypeDAL.Delete(deletedAddOnType) == null)
                    return;

                // The row is removed when this message reaches OnMessage, the same path any other
                // listener for add-on type messages follows.
                Messenger.Default.Send(new EntityMessage<AddOnType>(deletedAddOnType, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Private

        void OnMessage(EntityMessage<AddOnType> message)
        {
            if (AddOnTypes == null)
                return;

            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // New entries are appended at the end, not placed by any ordering.
                    AddOnTypes?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    // Matching is by Id, so a saved object that is a different instance from the
                    // row still finds it. Example: rows with Ids 1, 2, 3 and a Changed message for
                    // Id 2 find index 1, remove that row and insert the message's object at index
                    // 1, keeping the order 1, 2, 3.
                    var editedAddOnType = AddOnTypes.FirstOrDefault(x => x.Id == message.Entity.Id);
                    if (editedAddOnType != null)
                    {
                        var editedAddOnTypeIndex = AddOnTypes.IndexOf(editedAddOnType);
                        AddOnTypes.Remove(editedAddOnType);
                        AddOnTypes.Insert(editedAddOnTypeIndex, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    // An Id with no matching row is ignored, so a repeated Deleted message has no
                    // effect.
                    var deletedAddOnType = AddOnTypes.FirstOrDefault(x => x.Id == message.Entity.Id);
                    if (deletedAddOnType != null)
                        AddOnTypes.Remove(deletedAddOnType);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
