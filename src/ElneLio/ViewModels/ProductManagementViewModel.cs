/*
 * Groups the product-management screens. The constructor creates one list view model each for
 * products, add-ons, sub-menus, add-on types and upsell products and exposes them as notifying
 * properties for binding. Building this object therefore starts the children's own work;
 * ProductListViewModel, for one, registers for messages and begins loading in its constructor.
 */
using System;
using System.Windows.Input;

using Common.MVVM;

using ElneLio.MVVM;

using WPFCustomMessageBox;

namespace ElneLio.ViewModels
{
    public class ProductManagementViewModel : BindableViewModel
    {
        #region Constructor
        public ProductManagementViewModel()
        {
            try
            {
                // The children are created in this order; if one constructor throws, the catch
                // runs and every child after it stays null.
                ProductListViewModel = new ProductListViewModel();
                AddOnListViewModel = new AddOnListViewModel();
                SubMenuListViewModel = new SubMenuListViewModel();
                AddOnTypeListViewModel = new AddOnTypeListViewModel();
                UpsellProductListViewModel = new UpsellProductListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Each setter here skips notification when the same instance is assigned again, so only a
        /// real replacement refreshes bindings.
        /// </summary>
        private SubMenuListViewModel _SubMenuListViewModel;
        public SubMenuListViewModel SubMenuListViewModel
        {
            get => _SubMenuListViewModel;
            set
            {
                if (_SubMenuListViewModel != value)
                {
                    _SubMenuListViewModel = value;
                    OnPropertyChanged("SubMenuListViewModel");
                }
            }
        }
       
        private ProductListViewModel _ProductListViewModel;
        public ProductListViewModel ProductListViewModel
        {
            get => _ProductListViewModel;
            set
            {
                if (_ProductListViewModel != value)
                {
                    _ProductListViewModel = value;
                    OnPropertyChanged("ProductListViewModel");
                }
            }
        }

        private UpsellProductListViewModel _UpsellProductListViewModel;
        public UpsellProductListViewModel UpsellProductListViewModel
        {
            get => _UpsellProductListViewModel;
            set
            {
                if (_UpsellProductListViewModel != value)
                {
                    _UpsellProductListViewModel = value;
                    OnPropertyChanged("UpsellProductListViewModel");
                }
            }
        }
        private AddOnListViewModel _AddOnListViewModel;
        public AddOnListViewModel AddOnListViewModel
        {
            get => _AddOnListViewModel;
            set
            {
                if (_AddOnListViewModel != value)
                {
                    _AddOnListViewModel = value;
                    OnPropertyChanged("AddOnListViewModel");
                }
            }
        }
        private AddOnTypeListViewModel _AddOnTypeListViewModel;
        public AddOnTypeListViewModel AddOnTypeListViewModel
        {
            get => _AddOnTypeListViewModel;
            set
            {
                if (_AddOnTypeListViewModel != value)
                {
                    _AddOnTypeListViewModel = value;
                    OnPropertyChanged("AddOnTypeListViewModel");
                }
            }
        }
        #endregion Properties

        #region Command
        /// <summary>
        /// AddCommand is built once on first read and reused afterwards.
        /// </summary>
        private RelayCommand _AddCommand;
        public ICommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand((p) => { ExecuteAddCommand(p); }));
        #endregion Command

        #region Methods

        private void ExecuteAddCommand(object p)
        {
        }
        #endregion Methods

    }
}
