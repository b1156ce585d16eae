/*
 * Shows the stored default discounts in a list and drives one editor panel for adding or changing
 * them. The constructor subscribes to DefaultDiscount entity messages on the MvvmLight default
 * messenger and then starts an asynchronous load. After that load the list is not reloaded:
 * deletes made here and saves made in DefaultDiscountViewModel both go out as messages, and
 * OnMessage applies them to DefaultDiscounts. Add and Update create a new DefaultDiscountViewModel
 * and show the create control. Close switches the main window back to the dashboard tab. Every
 * handler passes exceptions to GlobalModels.FoundExceptionUI instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Common;
using Common.MVVM;
using ElneLio.MVVM;
using System.Windows.Input;
using Data.Entities;
using CommonServiceLocator;
using System.Windows.Controls;
using ElneLio.EntityFramwork;
using System.Windows;
using ElneLio.Services;

namespace ElneLio.ViewModels
{
    public class DefaultDiscountListViewModel : BindableViewModel
    {
        public DefaultDiscountListViewModel()
        {
            try
            {
                // Subscribes this instance to DefaultDiscount entity messages. Apart from
                // LoadList, this subscription is how DefaultDiscounts changes, both for deletes
                // made here and for the editor's Added and Changed saves.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<ElneLio.UIClasses.EntityMessage<DefaultDiscount>>(this, OnMessage);
                // LoadList is async void, so the constructor returns before the data arrives.
                // DefaultDiscounts stays null until the DAL call completes. A failure inside the
                // load is caught in LoadList, not by this try.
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
                // Assigns a whole new collection rather than filling the current one. Bindings
                // pick it up through the setter's OnPropertyChanged("DefaultDiscounts").
                DefaultDiscounts = (await DefaultDiscountDAL.GetDefaultDiscounts()).ToObservableCollection<DefaultDiscount>();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        ObservableCollection<DefaultDiscount> _DefaultDiscounts;
        public ObservableCollection<DefaultDiscount> DefaultDiscounts
        {
            get
            {
                return _DefaultDiscounts;
            }
            set
            {
                // Compares collection references, so assigning the same instance again raises no
                // change notification.
                if (_DefaultDiscounts != value)
                {
                    _DefaultDiscounts = value;
                    OnPropertyChanged("DefaultDiscounts");
                }
            }
        }
        DefaultDiscount _SelectedDefaultDiscount;
        public DefaultDiscount SelectedDefaultDiscount
        {
            get
            {
                return _SelectedDefaultDiscount;
            }
            set
            {
                if (_SelectedDefaultDiscount != value)
                {
                    _SelectedDefaultDiscount = value;
                    OnPropertyChanged("SelectedDefaultDiscount");
                    // IsRowSelected is derived from this property and has no setter of its own.
                    // Its change must be raised here, or bindings to it would keep a stale value.
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }
        bool _IsCreateControlVisible;
        public bool IsCreateControlVisible
        {
            get
            {
                return _IsCreateControlVisible;
            }
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }

        DefaultDiscountViewModel _DefaultDiscountViewModel;
        public DefaultDiscountViewModel DefaultDiscountViewModel
        {
            get
            {
                return _DefaultDiscountViewModel;
            }
            set
            {
                if (_DefaultDiscountViewModel != value)
                {
                    _DefaultDiscountViewModel = value;
                    OnPropertyChanged("DefaultDiscountViewModel");
                }
            }
        }
        /// <summary>
        /// True exactly when a row is selected. Only the SelectedDefaultDiscount setter raises its
        /// change.
        /// </summary>
        public bool IsRowSelected
        {
            get
            {
                return SelectedDefaultDiscount != null;
            }
        }
        #region Commands
        /// <summary>
        /// Each command is created on first access and cached in its field, so bindings always
        /// receive the same instance.
        /// </summary>
        RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand((p) =>
                    {
                        ExecuteAddCommand(p);
                    });
                }
                return _AddCommand;
            }
        }
        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand((p) =>
                    {
                        ExecuteUpdateCommand(p);
                    });
                }
                return _UpdateCommand;
            }
        }
        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                {
                    _CloseConfigurationCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseConfigurationCommand(p);
                    });
                }
                return _CloseConfigurationCommand;
            }
        }
        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand((p) =>
                    {
                        ExecuteDeleteCommand(p);
                    });
                }
                return _DeleteCommand;
            }
        }

        void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaves the configuration area by setting the main tab to Dashboard. Selection,
                // list and editor state are kept.
                GlobalModels.MainViewModel.MainSelectedTab = UIClasses.MainSelectedTab.Dashboard;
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
                // Shows the panel with a freshly constructed entity. Its save takes the insert
                // branch as long as that entity's Id is 0.
                IsCreateControlVisible = true;
                DefaultDiscountViewModel = new DefaultDiscountViewModel();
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
                IsCreateControlVisible = true;
                // The editor first appears with a blank entity. The fetched copy replaces it once
                // the DAL returns, and the editor's setter refreshes the form.
                DefaultDiscountViewModel = new DefaultDiscountViewModel();
                // Edits a copy fetched by Id, not the list row itself, so the list changes only
                // when a save sends Changed. With no row selected, reading
                // SelectedDefaultDiscount.Id throws and the error goes to FoundExceptionUI.
                DefaultDiscountViewModel.DefaultDiscount = await DefaultDiscountDAL.GetDefaultDiscountById(SelectedDefaultDiscount.Id);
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
                // Any answer other than Yes returns before the database or the list is touched.
                if (System.Windows.MessageBox.Show("Are you sure you want to delete this DefaultDiscount?", "Delete DefaultDiscount", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes)
                    return;
                // Captures the selection before the await, so the message sent afterwards names
                // the same entity even if the selection changes meanwhile.
                var deletedDefaultDiscount = SelectedDefaultDiscount;
                await DefaultDiscountDAL.Delete(deletedDefaultDiscount);
                // The list is not edited directly. This message reaches OnMessage through the
                // constructor's registration and removes the row. It is sent only if Delete did
                // not throw.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ElneLio.UIClasses.EntityMessage<DefaultDiscount>(deletedDefaultDiscount, ElneLio.UIClasses.EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion

        /*                    messaging section                */
        private void OnMessage(ElneLio.UIClasses.EntityMessage<DefaultDiscount> message)
        {
            // Finds rows with Equals, so the way DefaultDiscount defines equality decides which
            // row a Changed or Deleted message matches.
            switch (message.MessageType)
            {
                case (ElneLio.UIClasses.EntityMessageType.Added):
                    // Appends to the end without checking whether the entity is already present.
                    DefaultDiscounts.Add(message.Entity);
                    break;
                case (ElneLio.UIClasses.EntityMessageType.Changed):
                    // A Changed message for an entity that is not in the list is ignored, not
                    // added.
                    var Original = DefaultDiscounts.FirstOrDefault(x => x.Equals(message.Entity));
                    if (Original != null)
                    {
                        // Keeps the row in place. For example, the row at index 2 of 5 is removed,
                        // leaving 4, and the new instance is inserted back at index 2.
                        int originalIndex = DefaultDiscounts.IndexOf(Original);
                        DefaultDiscounts.Remove(Original);
                        DefaultDiscounts.Insert(originalIndex, message.Entity);
                    }
                    break;
                case (ElneLio.UIClasses.EntityMessageType.Deleted):
                    // A Deleted message that matches no row leaves the list unchanged.
                    var deletedItem = DefaultDiscounts.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deletedItem != null)
                    {
                        DefaultDiscounts.Remove(deletedItem);
                    }
                    break;
                default:
                    break;

            }
        }
    }
}
