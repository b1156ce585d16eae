/*
 * View model for a purchase entry form that builds one Purchase and a draft PurchaseDetail.
 * Product search fills the draft from a modal selection dialog, and adding appends the draft to
 * the purchase's details before starting a new one. Deleting removes the detail passed in as the
 * command parameter. Saving inserts a purchase whose Id is 0 and otherwise updates it, but only if
 * its details differ from the stored copy. It then announces the change through the MvvmLight
 * messenger and either hides the purchase list's create control or starts a fresh entry there.
 * Every action routes exceptions to GlobalModels.FoundExceptionUI.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using ElneLio.Views;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class PurchaseViewModel : BindableViewModel
    {
        /// <summary>
        /// The purchase being edited; its PurchaseDetails collection is what save persists and
        /// IsModified compares.
        /// </summary>
        private Purchase _Purchase;
        /// <summary>
        /// Draft line bound to the entry fields; it becomes part of the purchase only when
        /// AddDetailCommand runs.
        /// </summary>
        private PurchaseDetail _PurchaseDetail;

        private RelayCommand _SearchProductCommand;
        private RelayCommand _CloseCommand;
        private RelayCommand _SaveCommand;
        private RelayCommand _AddDetailCommand;
        private RelayCommand _DeleteDetailCommand;

        public PurchaseViewModel()
        {
            try
            {
                Purchase = new Purchase();
                PurchaseDetail = new PurchaseDetail();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public async void LoadList()
        {

        }

        public Purchase Purchase
        {
            get { return _Purchase; }
            set
            {
                if (_Purchase != value)
                {
                    _Purchase = value;
                    OnPropertyChanged(nameof(Purchase));
                }
            }
        }

        public PurchaseDetail PurchaseDetail
        {
            get { return _PurchaseDetail; }
            set
            {
                if (_PurchaseDetail != value)
                {
                    _PurchaseDetail = value;
                    OnPropertyChanged(nameof(PurchaseDetail));
                }
            }
        }

        /// <summary>
        /// Each command is created on first access and cached, so bindings always receive the same
        /// instance.
        /// </summary>
        public ICommand SearchProductCommand
        {
            get
            {
                if (_SearchProductCommand == null)
                {
                    _SearchProductCommand = new RelayCommand(p => ExecuteSearchProductCommand(p));
                }
                return _SearchProductCommand;
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p));
                }
                return _SaveCommand;
            }
        }

        public ICommand AddDetailCommand
        {
            get
            {
                if (_AddDetailCommand == null)
                {
                    _AddDetailCommand = new RelayCommand(p => ExecuteAddDetailCommand(p));
                }
                return _AddDetailCommand;
            }
        }

        public ICommand DeleteDetailCommand
        {
            get
            {
                if (_DeleteDetailCommand == null)
                {
                    _DeleteDetailCommand = new RelayCommand(p => ExecuteDeleteDetailCommand(p));
                }
                return _DeleteDetailCommand;
            }
        }

        private void ExecuteSearchProductCommand(object p)
        {
            try
            {
                // ShowDialog blocks until the selection window closes, so IsSelected and
                // SelectedProduct are read only after the user has finished.
                var selectionBox = new ProductsSelectionViewModel(null, true);
                var selectionView = new ProductSelectionView() { DataContext = selectionBox };
                selectionView.ShowDialog();

                if (selectionBox.IsSelected)
                {
                    PurchaseDetail.Product = selectionBox.SelectedProduct;
                    // The multiplier is copied from the product at selection time, so the draft
                    // detail holds its own value that can be edited apart from the product.
                    PurchaseDetail.Multiplier = selectionBox.SelectedProduct.Multiplier;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteAddDetailCommand(object p)
        {
            try
            {
                // A draft without a product is refused with a warning and nothing is added.
                if (PurchaseDetail.Product == null)
                {
                    MessageBox.Show("You must select product for which you want to make purchase", "Select Product", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                Purchase.PurchaseDetails.Add(PurchaseDetail);

                // The added object stays in the list, and a new draft replaces it so that later
                // typing in the entry fields no longer changes the line just added.
                PurchaseDetail = new PurchaseDetail();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteDeleteDetailCommand(object p)
        {
            try
            {
                // The command parameter is expected to be the detail row to remove; any other type
                // becomes null through the as cast.
                var d = p as PurchaseDetail;
                Purchase.PurchaseDetails.Remove(d);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Only the details are compared. Example: 2 stored details against 3 edited ones returns
        /// true at the count check. With equal counts, a detail whose Id is absent from the edited
        /// list, or whose Quantity, Multiplier or Price differs, also returns true. Changes to the
        /// purchase's own fields alone give false.
        /// </summary>
        bool IsModified(Purchase originalPurchase, Purchase updatedPurchase)
        {
            if (originalPurchase.PurchaseDetails.Count != updatedPurchase.PurchaseDetails.Count)
            {
                return true;
            }
            foreach (PurchaseDetail originalDetail in originalPurchase.PurchaseDetails)
            {
                PurchaseDetail updatedDetail = updatedPurchase.PurchaseDetails.FirstOrDefault(d => d.Id == originalDetail.Id);
                if (updatedDetail == null || originalDetail.Quantity != updatedDetail.Quantity || originalDetail.Multiplier != updatedDetail.Multiplier || originalDetail.Price != updatedDetail.Price)
                {
                    return true;
                }
            }
            return false;
        }

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // The parameter selects what happens after a successful save; Convert.ToBoolean
                // turns a null parameter into false, and a non-boolean string throws, which the
                // catch below reports.
                bool close = Convert.ToBoolean(p);
                // A purchase with no detail lines is never sent to the data layer.
                if (!Purchase.PurchaseDetails.Any())
                {
                    WPFCustomMessageBox.CustomMessageBox.Show("You can not save an empty purchase", "Empty Purchase", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // Id 0 marks a purchase not yet stored, so it is stamped with the current time and
                // inserted.
                if (Purchase.Id == 0)
                {
                    Purchase.PurchaseDate = DateTime.Now;
                    Purchase originalPurchase = await PurchaseDAL.Insert(Purchase);
                    // A null result from the data layer ends the save silently: no message is sent
                    // and the form stays open.
                    if (originalPurchase == null)
                    {
                        return;
                    }
                    // The view model's own Purchase instance is broadcast, not the object returned
                    // by Insert.
                    Messenger.Default.Send(new EntityMessage<Purchase>(Purchase, EntityMessageType.Added));

                }
                else
                {
                    Purchase originalPurchase = await PurchaseDAL.GetPurchaseById(Purchase.Id);
                    // When the stored copy matches, the method returns early, so neither the
                    // notification nor the close or new-entry step below runs.
                    if (!IsModified(originalPurchase, Purchase))
                    {
                        return;
                    }
                    Purchase updatedPurchase = await PurchaseDAL.Update(Purchase);
                    if (updatedPurchase == null)
                    {
                        return;
                    }
                    Messenger.Default.Send(new EntityMessage<Purchase>(Purchase, EntityMessageType.Changed));

                }
                // True hides the create panel on the purchase list. False asks the list to start
                // another purchase, which is the save-and-new path.
                if (close)
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.PurchaseListViewModel.IsCreateControlVisible = false;
                }
                else
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.PurchaseListViewModel.ExecuteAddCommand(null);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // Closing only hides the create control; nothing is saved and the current purchase
                // is not cleared here.
                GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.PurchaseListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

    }
}
