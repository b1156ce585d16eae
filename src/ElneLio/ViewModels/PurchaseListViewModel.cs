/*
 * Shows the purchase list and opens a PurchaseViewModel editor to add or update a purchase. The
 * list is loaded once when the object is built. After that, EntityMessage<Purchase> messages on
 * the default Messenger keep it in step without reloading. Delete asks the user to confirm, calls
 * PurchaseDAL.Delete and then broadcasts a Deleted message. The message reaches this same
 * instance, whose OnMessage removes the row, as well as every other registrant for that message
 * type. Add and update both create a fresh editor and show the create control; update also fills
 * the editor with a copy read by Id.
 */
using Common;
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
    /// Lists stock purchases and hosts the purchase editor; keeps the list in step with purchase
    /// messages rather than reloading.
    /// </summary>
    public class PurchaseListViewModel : BindableViewModel
    {
        #region Member Variables

        /// <summary>
        /// Stays null until the first LoadList call finishes; OnMessage drops any message that
        /// arrives before then.
        /// </summary>
        ObservableCollection<Purchase> _Purchases;
        Purchase _SelectedPurchase;
        bool _IsCreateControlVisible;
        PurchaseViewModel _PurchaseViewModel;

        #endregion

        #region Constructor

        public PurchaseListViewModel()
        {
            try
            {
                // Registered before LoadList starts, so Added, Changed and Deleted messages are
                // applied as soon as Purchases is set.
                Messenger.Default.Register<EntityMessage<Purchase>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// This method is async void, so the constructor's catch only sees errors thrown before the
        /// first await; that is why it has its own catch. Each call replaces the whole collection
        /// and raises PropertyChanged for Purchases.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                Purchases = (await PurchaseDAL.GetPurchases()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Properties

        public ObservableCollection<Purchase> Purchases
        {
            get { return _Purchases; }
            set
            {
                if (_Purchases != value)
                {
                    _Purchases = value;
                    OnPropertyChanged(nameof(Purchases));
                }
            }
        }

        public Purchase SelectedPurchase
        {
            get { return _SelectedPurchase; }
            set
            {
                if (_SelectedPurchase != value)
                {
                    _SelectedPurchase = value;
                    OnPropertyChanged(nameof(SelectedPurchase));
                    // IsRowSelected has no setter and is computed from the selection, so its
                    // change is announced here with every selection change.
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

        public PurchaseViewModel PurchaseViewModel
        {
            get { return _PurchaseViewModel; }
            set
            {
                if (_PurchaseViewModel != value)
                {
                    _PurchaseViewModel = value;
                    OnPropertyChanged(nameof(PurchaseViewModel));
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                return SelectedPurchase != null;
            }
        }

        #endregion

        #region Commands

        RelayCommand _AddCommand;
        /// <summary>
        /// The command is created on first read and then reused, so every read returns the same
        /// instance.
        /// </summary>
        public ICommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand(p => ExecuteAddCommand(p)));

        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand => _UpdateCommand ?? (_UpdateCommand = new RelayCommand(p => ExecuteUpdateCommand(p)));

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p)));

        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand => _CloseConfigurationCommand ?? (_CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p)));

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Only switches the main tab back to the dashboard; the list, the selection and
                // any open editor keep their state.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Public because PurchaseViewModel calls it after a save to open a blank form for the next
        /// purchase.
        /// </summary>
        public void ExecuteAddCommand(object p)
        {
            try
            {
                // The create control is shown and then given a new editor, and any earlier editor
                // is dropped along with its unsaved input.
                IsCreateControlVisible = true;
                PurchaseViewModel = new PurchaseViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// The purchase is read again by Id with its details and their products, so the editor
        /// works on a separate instance from the one shown in the row.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                // Needs a selected row: with SelectedPurchase null, reading Id throws and the
                // catch reports it. The control shows the new PurchaseViewModel before the await
                // sets its Purchase.
                IsCreateControlVisible = true;
                PurchaseViewModel = new PurchaseViewModel();
                PurchaseViewModel.Purchase = await PurchaseDAL.GetPurchaseById(SelectedPurchase.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Deleting a purchase takes its quantities back out of stock (PurchaseDAL.Delete).
        /// </summary>
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this Purchase?", "Delete Purchase", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                // Copied to a local before the await, so the message names the purchase that was
                // deleted even if the selection changes while the call runs.
                var deletedPurchase = SelectedPurchase;
                // A null result from the data layer stops here: no message is sent and the row
                // stays in the list.
                if (await PurchaseDAL.Delete(deletedPurchase) == null)
                    return;

                // The list is not edited here; this instance receives its own message, and
                // OnMessage removes the row by Id.
                Messenger.Default.Send(new EntityMessage<Purchase>(deletedPurchase, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Message Handling

        private void OnMessage(EntityMessage<Purchase> message)
        {
            // Until LoadList has set the collection, every message type is ignored.
            if (Purchases == null)
                return;

            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    Purchases?.Add(message.Entity);
                    break;

                case EntityMessageType.Changed:
                    // Rows are matched by Id rather than by reference because the editor works on
                    // a separate instance. Example: for Ids [3, 7, 9] and a Changed message for 7,
                    // index is 1; the old row is removed and the new one inserted at 1, so the
                    // order stays [3, 7, 9]. An Id that is not listed is ignored.
                    var editedPurchase = Purchases.FirstOrDefault(x => x.Id == message.Entity.Id);
                    if (editedPurchase != null)
                    {
                        int index = Purchases.IndexOf(editedPurchase);
                        Purchases.Remove(editedPurchase);
                        Purchases.Insert(index, message.Entity);
                    }
                    break;

                case EntityMessageType.Deleted:
                    // Also matched by Id, so the row is removed whether or not the message carries
                    // the listed instance; an Id that is not listed changes nothing.
                    var deletedPurchase = Purchases.FirstOrDefault(x => x.Id == message.Entity.Id);
                    if (deletedPurchase != null)
                    {
                        Purchases.Remove(deletedPurchase);
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion
    }
}
