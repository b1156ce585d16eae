/*
 * Backs a product picker dialog. It loads categories filtered by the order-screen and purchase
 * flags, shows the products of the first category, and replaces the product list whenever a
 * category is picked. Picking a product or cancelling sets IsSelected and CloseDialog, so the code
 * that opens the dialog can read IsSelected and SelectedProduct once it closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using Common;
using Common.MVVM;

using Data.Entities;

using ElneLio.EntityFramwork;
using ElneLio.MVVM;

namespace ElneLio.ViewModels
{
    public class ProductsSelectionViewModel : BindableViewModel
    {
        #region Constructor

        /// <summary>
        /// The picker for order-screen products (recipes, upsell products).
        /// </summary>
        public ProductsSelectionViewModel(bool p_ShowOnOrderScreen) : this(p_ShowOnOrderScreen, null)
        {
        }

        /// <summary>
        /// A null for either flag is passed unchanged to the category query; the one-argument
        /// constructor uses null for the purchase flag. LoadList is async void, so the constructor
        /// returns before the categories arrive.
        /// </summary>
        public ProductsSelectionViewModel(bool? p_ShowOnOrderScreen, bool? p_ShowOnPurchase)
        {
            try
            {
                LoadList(p_ShowOnOrderScreen, p_ShowOnPurchase);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private async void LoadList(bool? p_ShowOnOrderScreen, bool? p_ShowOnPurchase)
        {
            try
            {
                // The query takes positional arguments: besides the two flags, this call fixes one
                // argument to true and leaves the rest null. The first category's products are
                // loaded by calling the command method directly, so this object never marks a
                // category as selected.
                var l_DTOCategorys = await CategoryDAL.GetCategorys(null, null, null, true, null, p_ShowOnOrderScreen, p_ShowOnPurchase);
                Categorys = l_DTOCategorys.ToObservableCollection();
                if (Categorys.Any())
                {
                    ExecuteSelectCategoryCommand(Categorys.FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion Constructor

        #region Properties
        private bool _IsSelected;
        public bool IsSelected
        {
            get => _IsSelected;
            set
            {
                if (_IsSelected != value)
                {
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        private ObservableCollection<Category> _Categorys;
        public ObservableCollection<Category> Categorys
        {
            get => _Categorys;
            set
            {
                if (_Categorys != value)
                {
                    _Categorys = value;
                    OnPropertyChanged("Categorys");
                }
            }
        }
        private ObservableCollection<Product> _Products;
        public ObservableCollection<Product> Products
        {
            get => _Products;
            set
            {
                if (_Products != value)
                {
                    _Products = value;
                    OnPropertyChanged("Products");
                }
            }
        }
        private Product _SelectedProduct;
        public Product SelectedProduct
        {
            get => _SelectedProduct;
            set
            {
                if (_SelectedProduct != value)
                {
                    _SelectedProduct = value;
                    OnPropertyChanged("SelectedProduct");
                }
            }
        }
        #endregion Properties

        #region Command

        private RelayCommand _SelectCategoryCommand;
        public ICommand SelectCategoryCommand => _SelectCategoryCommand ?? (_SelectCategoryCommand = new RelayCommand((p) => { ExecuteSelectCategoryCommand(p); }));

        private RelayCommand _CancelCommand;
        public ICommand CancelCommand => _CancelCommand ?? (_CancelCommand = new RelayCommand((p) => { ExecuteCancelCommand(p); }));

        private RelayCommand _SelectProductCommand;
        public ICommand SelectProductCommand => _SelectProductCommand ?? (_SelectProductCommand = new RelayCommand((p) => { ExecuteSelectProductCommand(p); }));
        #endregion Command

        #region Methods

        /// <summary>
        /// p is cast with as, so a parameter that is not a Product leaves SelectedProduct null
        /// while IsSelected still becomes true.
        /// </summary>
        private void ExecuteSelectProductCommand(object p)
        {
            try
            {
                SelectedProduct = p as Product;
                IsSelected = true;
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Cancel keeps any earlier SelectedProduct but sets IsSelected to false, so readers must
        /// check IsSelected before trusting SelectedProduct.
        /// </summary>
        private void ExecuteCancelCommand(object p)
        {
            try
            {
                IsSelected = false;
                CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// A parameter that is not a Category becomes null, and reading its Id throws into the
        /// catch, leaving Products unchanged; otherwise the list is replaced with that category's
        /// products.
        /// </summary>
        private async void ExecuteSelectCategoryCommand(object p)
        {
            try
            {
                var l_SelectedCategory = p as Category;
                var l_DTOProducts = await ProductDAL.GetProducts(p_CategoryId: l_SelectedCategory.Id);
                Products = l_DTOProducts.ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion Methods
    }
}
