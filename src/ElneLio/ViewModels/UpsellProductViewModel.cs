/*
 * Edits one UpsellProduct in the editor panel hosted by UpsellProductListViewModel.
 * SearchProductCommand opens a modal ProductSelectionView and copies the product chosen there onto
 * the entity. SaveCommand inserts the entity when its Id is 0 and updates it otherwise, then
 * broadcasts Added or Changed so the list updates its collection. It then hides the panel through
 * the UpsellProductListViewModel reached via GlobalModels and ProductManagementViewModel.
 */
using Common.Extensions;
using Common.MVVM;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class UpsellProductViewModel: BindableViewModel
    {
        #region  | Fields  ||

        private Data.Entities.UpsellProduct _UpsellProduct;

        #endregion

        #region | Constructors |	

        public UpsellProductViewModel()
        {
            try
            {
                // Starts with a new entity for the add path; UpsellProductListViewModel's update
                // command replaces it with the one fetched by Id.
                UpsellProduct = new Data.Entities.UpsellProduct();

                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region  | Methods |	

        public async void LoadList()
		{			
		}

		#endregion

		#region  | Properties |

		public Data.Entities.UpsellProduct UpsellProduct
        {
            get { return _UpsellProduct; }
            set
            {
                if (_UpsellProduct != value)
                {
                    _UpsellProduct = value;
                    OnPropertyChanged("UpsellProduct");
                }
            }
        }


        #endregion

        #region  | Commands |  

        private ElneLio.MVVM.RelayCommand _CloseCommand;
        public ICommand CloseCommand =>
            _CloseCommand ?? (_CloseCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteCloseCommand(p)));

        private ElneLio.MVVM.RelayCommand _SearchProductCommand;
        public ICommand SearchProductCommand =>
            _SearchProductCommand ?? (_SearchProductCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteSearchProductCommand(p)));

        private ElneLio.MVVM.RelayCommand _SaveCommand;
        public ICommand SaveCommand =>
            _SaveCommand ?? (_SaveCommand = new ElneLio.MVVM.RelayCommand(p => ExecuteSaveCommand(p)));

        #endregion

        #region  | Command Methods |  
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // Id 0 is read as "not stored yet", which decides between insert and update.
                if (UpsellProduct.Id == 0)
                {
                    // A null result counts as failure: the method returns with no message sent and
                    // the editor stays open.
                    if (await ElneLio.EntityFramwork.UpsellProductDAL.Insert(UpsellProduct) == null)
                    {
                        return;
                    }

                    // Sends this same instance, so the list holds the object that was edited in
                    // the form.
                    Messenger.Default.Send(new EntityMessage<Data.Entities.UpsellProduct>(UpsellProduct, EntityMessageType.Added));
                }
                else
                {
                    if (await ElneLio.EntityFramwork.UpsellProductDAL.Update(UpsellProduct) == null)
                    {
                        return;
                    }

                    Messenger.Default.Send(new EntityMessage<Data.Entities.UpsellProduct>(UpsellProduct, EntityMessageType.Changed));
                }

                //Go Back
                GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.UpsellProductListViewModel.IsCreateControlVisible = false;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Only hides the panel: nothing is saved and no message is sent.
        /// </summary>
        private async void ExecuteCloseCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.ConfigurationViewModel.ProductManagementViewModel.UpsellProductListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteSearchProductCommand(object p)
        {
            try
            {
                ProductsSelectionViewModel productsSelectionViewModel = new ProductsSelectionViewModel(true);

                Views.ProductSelectionView l_SelectionView = new Views.ProductSelectionView
                {
                    DataContext = productsSelectionViewModel
                };

                // ShowDialog blocks until the selection window closes, so IsSelected below is read
                // after the user has finished choosing.
                l_SelectionView.ShowDialog();

                //Set Record
                if (productsSelectionViewModel.IsSelected)
                {
                    // The UpsellProduct property itself is not reassigned, so no "UpsellProduct"
                    // notification is raised here; any refresh of the shown product depends on the
                    // entity's own change notification.
                    UpsellProduct.Product = productsSelectionViewModel.SelectedProduct;
                }

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region  | Event Handlers |      
        #endregion
    }
}
