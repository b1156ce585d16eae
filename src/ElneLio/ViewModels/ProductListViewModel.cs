/*
 * Drives the product maintenance screen. Categories load first and the first one is assigned to
 * SelectedCategory; that setter loads the category's products and selects the first of them, so
 * one LoadList call fills both lists and both selections. Commands add, edit, delete and fill
 * barcodes for products of the shown category, or copy all of its products into another category;
 * add and edit open a child ProductViewModel after a rights check. The instance registers with the
 * MvvmLight default messenger for Product and Category entity messages and patches its observable
 * collections in place, which is also how its own delete removes the row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Common;
using Common.MVVM;
using Data.Entities;

using GalaSoft.MvvmLight.Messaging;

using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using ElneLio.Wrappers;

using WPFCustomMessageBox;

namespace ElneLio.ViewModels
{
    public class ProductListViewModel : BindableViewModel
    {
        #region Constructor

        public ProductListViewModel()
        {
            try
            {
                // The two OnMessage overloads are picked by the message type argument, and this
                // instance stays the recipient for Product and Category messages, including the
                // ones it sends itself.
                Messenger.Default.Register<EntityMessage<Product>>(this, OnMessage);
                Messenger.Default.Register<EntityMessage<Category>>(this, OnMessage);
                // LoadList is async void, so the constructor returns before any category is
                // fetched, and exceptions raised during the load are caught inside LoadList rather
                // than by this catch.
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
                // Assigning the first category to SelectedCategory starts LoadProducts through the
                // setter. With an empty result nothing is selected and Products keeps its previous
                // value, which is null on the first load.
                var l_DTOCategorys = await CategoryDAL.GetCategorys();
                Categorys = l_DTOCategorys.ToObservableCollection();
                if (Categorys.Any())
                {
                    SelectedCategory = Categorys.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion Constructor

        #region Properties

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
                    // IsRowSelected is computed from SelectedProduct, so it is notified here to
                    // make its bindings re-read it.
                    OnPropertyChanged("IsRowSelected");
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
        private Category _SelectedCategory;
        public Category SelectedCategory
        {
            get => _SelectedCategory;
            set
            {
                if (_SelectedCategory != value)
                {
                    _SelectedCategory = value;
                    OnPropertyChanged("SelectedCategory");
                    OnPropertyChanged("IsRowSelected");
                    // Clearing the selection to null keeps the current Products list; only a
                    // non-null category triggers a reload.
                    if (SelectedCategory != null)
                    {
                        LoadProducts(SelectedCategory.Id);
                    }
                }
            }
        }
        /// <summary>
        /// Replaces Products with a new collection for the given category and selects its first
        /// item. An empty category leaves SelectedProduct holding whatever it held before.
        /// </summary>
        private async void LoadProducts(int p_CategoryId)
        {
            try
            {
                var l_DTOProducts = await ProductDAL.GetProducts(p_CategoryId: p_CategoryId);
                Products = l_DTOProducts.ToObservableCollection();
                if (Products.Any())
                {
                    SelectedProduct = Products.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private bool _IsCreateControlVisible;
        public bool IsCreateControlVisible
        {
            get => _IsCreateControlVisible;
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }
        private ProductViewModel _ProductViewModel;
        public ProductViewModel ProductViewModel
        {
            get => _ProductViewModel;
            set
            {
                if (_ProductViewModel != value)
                {
                    _ProductViewModel = value;
                    OnPropertyChanged("ProductViewModel");
                }
            }
        }
        public bool IsRowSelected => SelectedProduct != null;

        /// <summary>
        /// Target category for the copy command; IsCopyProductsToCategorySelected is derived from
        /// it, hence the second notification.
        /// </summary>
        private Category _CopyProductsToCategory;
        public Category CopyProductsToCategory
        {
            get => _CopyProductsToCategory;
            set
            {
                if (_CopyProductsToCategory != value)
                {
                    _CopyProductsToCategory = value;
                    OnPropertyChanged("CopyProductsToCategory");
                    OnPropertyChanged("IsCopyProductsToCategorySelected");
                }
            }
        }
        /// <summary>
        /// Defaults to true, so a copy includes the product options, which the confirmation title
        /// calls Sizes, unless the user clears it.
        /// </summary>
        private bool _CopyProductSizes = true;
        public bool CopyProductSizes
        {
            get => _CopyProductSizes;
            set
            {
                if (_CopyProductSizes != value)
                {
                    _CopyProductSizes = value;
                    OnPropertyChanged("CopyProductSizes");
                }
            }
        }
        public bool IsCopyProductsToCategorySelected => CopyProductsToCategory != null;

        private bool _IsCopyToProductsCategoryVisible;
        public bool IsCopyToProductsCategoryVisible
        {
            get => _IsCopyToProductsCategoryVisible;
            set
            {
                if (_IsCopyToProductsCategoryVisible != value)
                {
                    _IsCopyToProductsCategoryVisible = value;
                    OnPropertyChanged("IsCopyToProductsCategoryVisible");
                }
            }
        }
        #endregion Properties

        #region Command

        private RelayCommand _FillEmptyBarcodesCommand;
        /// <summary>
        /// Each command is created on first read and cached in its field, so every binding gets the
        /// same instance.
        /// </summary>
        public ICommand FillEmptyBarcodesCommand => _FillEmptyBarcodesCommand ?? (_FillEmptyBarcodesCommand = new RelayCommand((p) => { ExecuteFillEmptyBarcodesCommand(p); }));

        private RelayCommand _AddCommand;
        public ICommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand((p) => { ExecuteAddCommand(p); }));

        private RelayCommand _UpdateCommand;
        public ICommand UpdateCommand => _UpdateCommand ?? (_UpdateCommand = new RelayCommand((p) => { ExecuteUpdateCommand(p); }));

        private RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand => _CloseConfigurationCommand ?? (_CloseConfigurationCommand = new RelayCommand((p) => { ExecuteCloseConfigurationCommand(p); }));

        private RelayCommand _DeleteCommand;
        public ICommand DeleteCommand => _DeleteCommand ?? (_DeleteCommand = new RelayCommand((p) => { ExecuteDeleteCommand(p); }));

        private RelayCommand _CopyFromCommand;
        public ICommand CopyFromCommand => _CopyFromCommand ?? (_CopyFromCommand = new RelayCommand((p) => { ExecuteCopyFromCommand(p); }));

        private RelayCommand _ShowCopyProductsToCategoryListCommand;
        public ICommand ShowCopyProductsToCategoryListCommand => _ShowCopyProductsToCategoryListCommand ?? (_ShowCopyProductsToCategoryListCommand = new RelayCommand((p) => { ExecuteShowCopyProductsToCategoryListCommand(p); }));

        private RelayCommand _HideCopyProductsToCategoryListCommand;
        public ICommand HideCopyProductsToCategoryListCommand => _HideCopyProductsToCategoryListCommand ?? (_HideCopyProductsToCategoryListCommand = new RelayCommand((p) => { ExecuteHideCopyProductsToCategoryListCommand(p); }));

        #endregion Command

        #region Methods

        /// <summary>
        /// Show and Hide only toggle the flag for the target-category picker; a successful copy
        /// also sets it false.
        /// </summary>
        private void ExecuteShowCopyProductsToCategoryListCommand(object p)
        {
            try
            {
                IsCopyToProductsCategoryVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private void ExecuteHideCopyProductsToCategoryListCommand(object p)
        {
            try
            {
                IsCopyToProductsCategoryVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Copies every product currently in Products, meaning the selected category, into
        /// CopyProductsToCategory after a Yes/No confirmation. The prompt reads both
        /// SelectedCategory and CopyProductsToCategory, so a null one throws into the catch before
        /// anything is written.
        /// </summary>
        private async void ExecuteCopyFromCommand(object p)
        {
            try
            {
                var l_MessageBoxResult = MessageBox.Show("Are you sure you want to copy all the Products from " + SelectedCategory.Name + " to " + CopyProductsToCategory.Name + "?",
                "Copy Products (" + ((CopyProductSizes) ? "with" : "without") + " Sizes)", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (l_MessageBoxResult != MessageBoxResult.Yes)
                {
                    return;
                }
                // Products are skipped by exact Name match against the target's products, fetched
                // once before the loop. For example, source A, B, C and target B produce inserts
                // for A and C only, and copying a category onto itself inserts nothing.
                var existingProducts = await ProductDAL.GetProducts(p_CategoryId: CopyProductsToCategory.Id);
                // ToList takes a snapshot, so changes to Products during the awaits below cannot
                // invalidate the enumeration.
                var productsToCopy = Products.ToList();
                foreach (var foreachProductToCopy in productsToCopy)
                {
                    if (!existingProducts.Any(x => x.Name == foreachProductToCopy.Name))
                    {
                        // The product is reloaded by Id, so the copy is built from the stored
                        // entity, whose images, add-ons and options are then reset below.
                        var l_Product = await ProductDAL.GetProductById(foreachProductToCopy.Id);
                        // A zero Id plus the target category make Insert store a new product under
                        // the target instead of touching the source.
                        l_Product.Id = 0;
                        l_Product.Category = CopyProductsToCategory;
                        // The images and free add-ons are copied as new rows as well.
                        if (l_Product.ProductImage != null)
                        {
                            l_Product.ProductImage.Id = 0;
                        }
                        if (l_Product.ProductSelfCheckoutImage != null)
                        {
                            l_Product.ProductSelfCheckoutImage.Id = 0;
                        }
                        foreach (var foreachFreeAddOn in l_Product.FreeAddOns)
                        {
                            foreachFreeAddOn.Id = 0;
                        }
                        // Without sizes, the options are replaced by an empty collection; with
                        // sizes, each option and its image get zero Ids so they are inserted along
                        // with the product.
                        if (!CopyProductSizes)
                        {
                            l_Product.ProductOptions = new ObservableCollection<OrderOption>();
                        }
                        else
                        {
                            foreach (var foreachOption in l_Product.ProductOptions)
                            {
                                foreachOption.Id = 0;
                                if (foreachOption.ProductImage != null)
                                {
                                    foreachOption.ProductImage.Id = 0;
                                }
                            }
                        }
                        await ProductDAL.Insert(l_Product);
                    }
                }
                // The picker is hidden and success is reported only after every insert has been
                // awaited. A failure midway leaves the earlier copies inserted and the picker
                // open.
                IsCopyToProductsCategoryVisible = false;
                MessageBox.Show("Products copied successfully!", "Products Copied", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Closing switches the shared main view model's selected tab to Dashboard.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Opens the create form for a new product in SelectedCategory. After the category check
        /// and the ProductAdd rights check, a fresh ProductViewModel receives the category reloaded
        /// by Id, plus default HasOptions, AutoAddOn and options taken from a template.
        /// </summary>
        public async void ExecuteAddCommand(object p)
        {
            try
            {
                if (SelectedCategory == null)
                {
                    CustomMessageBox.Show("Select a Category to add Product to", "Select Category", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                var l_UserHasAccess = await UserAuthenticationWrapper.HasAccess(RightCatalogEnum.ProductAdd);
                if (!l_UserHasAccess)
                {
                    return;
                }

                // The form becomes visible before the awaits below finish, so for a moment it is
                // bound to a product without category or options.
                IsCreateControlVisible = true;
                ProductViewModel = new ProductViewModel();


                var l_Category = await CategoryDAL.GetCategoryById(SelectedCategory.Id);
                ProductViewModel.Product.Category = l_Category;
                // The template is the last listed product, reloaded by Id; only an empty category
                // falls back to the category's own settings. Each option is deep-copied and given
                // Id 0, so the new product does not reuse the template's option objects.
                if (Products.Any())
                {
                    var l_LastProduct = Products.Last();
                    l_LastProduct = await ProductDAL.GetProductById(l_LastProduct.Id);
                    ProductViewModel.Product.HasOptions = l_LastProduct.HasOptions;
                    ProductViewModel.Product.AutoAddOn = l_LastProduct.AutoAddOn;

                    foreach (var foreachProductOption in l_LastProduct.ProductOptions)
                    {
                        var l_ProductOption = foreachProductOption.DeepCopy();
                        l_ProductOption.Id = 0;
                        ProductViewModel.Product.ProductOptions.Add(l_ProductOption);
                    }
                }
                else
                {
                    // The flags come from SelectedCategory as listed, while the options come from
                    // the category reloaded above.
                    ProductViewModel.Product.HasOptions = SelectedCategory.HasOptions;
                    ProductViewModel.Product.AutoAddOn = SelectedCategory.AutoAddOn;

                    foreach (var foreachProductOption in ProductViewModel.Product.Category.CategoryOptions)
                    {
                        var l_ProductOption = foreachProductOption.DeepCopy();
                        l_ProductOption.Id = 0;
                        ProductViewModel.Product.ProductOptions.Add(l_ProductOption);
                    }
                }
                // The child's LoadList runs only after its Product has been fully prepared.
                ProductViewModel.LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Gives every product in the shown list whose BarcodeNumber is blank or whitespace a code
        /// built from one timestamp in yyyyMMddHHmmss form, taken once before the loop, and a
        /// counter that starts at 1 and rises only for the products it fills.
        /// </summary>
        public async void ExecuteFillEmptyBarcodesCommand(object p)
        {
            try
            {
                var Number = 1;
                var timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                foreach (var item in Products)
                {
                    if (string.IsNullOrWhiteSpace(item.BarcodeNumber))
                    {
                        // The int is concatenated as text, so with stamp S the first blank product
                        // gets S1 and the twelfth gets S12; codes grow one character longer from
                        // the tenth on.
                        await ProductDAL.UpdateBarcode(item, timeStamp+Number);
                        Number++;
                    }
                }
                // The success message appears even when no barcode was blank.
                CustomMessageBox.Show("Barcodes updated successfully!", "Success", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// After the ProductUpdate rights check, the edit form gets a ProductViewModel whose
        /// Product is reloaded by SelectedProduct's Id. IsOfferTabVisible is set only in this edit
        /// path, not when adding.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                var l_UserHasAccess = await UserAuthenticationWrapper.HasAccess(RightCatalogEnum.ProductUpdate);
                if (!l_UserHasAccess)
                {
                    return;
                }

                IsCreateControlVisible = true;
                ProductViewModel = new ProductViewModel
                {
                    Product = await ProductDAL.GetProductById(SelectedProduct.Id)
                };
                ProductViewModel.LoadList();

                ProductViewModel.IsOfferTabVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// SelectedProduct is captured before the await so the Deleted message carries the deleted
        /// product even if the selection changes meanwhile. The list is not edited here: the
        /// message reaches this instance's own Product handler, which removes the matching row.
        /// </summary>
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                var l_Result = MessageBox.Show("Are you sure you want to delete this Product?", "Delete Product", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (l_Result != MessageBoxResult.Yes)
                {
                    return;
                }
                var deletedProduct = SelectedProduct;
                await ProductDAL.Delete(deletedProduct);
                Messenger.Default.Send(new EntityMessage<Product>(deletedProduct, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Keeps Products in step with Product messages from any sender. Added appends the entity
        /// as is, whatever category is shown, and is skipped while Products is still null; Changed
        /// and Deleted find the row by Equals, so an equal but different instance is the one
        /// replaced or removed.
        /// </summary>
        private void OnMessage(EntityMessage<Product> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    {
                        Products?.Add(message.Entity);
                        break;
                    }

                case EntityMessageType.Changed:
                    {
                        Product l_DTOProduct =
                            Products.FirstOrDefault(x => x.Equals(message.Entity));

                        if (l_DTOProduct != null)
                        {
                            // Remove followed by Insert at the saved index puts the new instance
                            // where the old row was, keeping list order.
                            var l_Index = Products.IndexOf(l_DTOProduct);
                            Products.Remove(l_DTOProduct);
                            Products.Insert(l_Index, message.Entity);
                        }
                        break;
                    }

                case EntityMessageType.Deleted:
                    {
                        var l_DeletedProduct = Products.FirstOrDefault(x => x.Equals(message.Entity));
                        if (l_DeletedProduct != null)
                        {
                            Products.Remove(l_DeletedProduct);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Applies the same append, replace-at-index and remove rules to Categorys for Category
        /// messages; this handler itself never sets SelectedCategory or reloads products.
        /// </summary>
        private void OnMessage(EntityMessage<Category> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    {
                        if (Categorys != null)
                        {
                            Categorys.Add(message.Entity);
                        }
                        break;
                    }

                case EntityMessageType.Changed:
                    {
                        var l_Category = Categorys.FirstOrDefault(x => x.Equals(message.Entity));

                        if (l_Category != null)
                        {
                            var l_Index = Categorys.IndexOf(l_Category);
                            Categorys.Remove(l_Category);
                            Categorys.Insert(l_Index, message.Entity);
                        }
                        break;
                    }

                case EntityMessageType.Deleted:
                    {
                        var l_Category = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                        if (l_Category != null)
                        {
                            Categorys.Remove(l_Category);
                        }
                        break;
                    }
            }
        }
        #endregion Methods
    }
}
