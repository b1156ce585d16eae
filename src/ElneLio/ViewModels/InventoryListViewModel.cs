/*
 * Backs an inventory screen that lists the categories flagged to show on purchase and the products
 * of the chosen category, and lets the user add, edit, delete, copy and barcode those products.
 * The constructor subscribes to product, category and purchase messages on the default messenger
 * and then loads the categories. Choosing a category starts a product load, which in turn selects
 * the first product. Add and update hand editing to a new InventoryViewModel and show the create
 * control. Incoming messages patch the Products, Categorys and Purchases collections in place, and
 * purchase messages also adjust Stock on the products currently listed.
 */
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Common.MVVM;
using Data.Entities;
using ElneLio.Wrappers;
using Common;
using WPFCustomMessageBox;
using System.Windows;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Bindable view model for the category and product lists. Property setters raise change
    /// notifications only when the value actually changes.
    /// </summary>
    public class InventoryListViewModel : BindableViewModel
    {
        #region "Members"
        /// <summary>
        /// Products of SelectedCategory. It is replaced as a whole on each category change and
        /// patched in place by product and purchase messages.
        /// </summary>
        private ObservableCollection<Product> _Products;
        private Product _SelectedProduct;
        /// <summary>
        /// Holds only categories with ShowOnPurchase set, both from the initial load and from
        /// category messages.
        /// </summary>
        private ObservableCollection<Category> _Categorys;
        private ObservableCollection<PurchaseDetail> _PurchaseDetails;
        private Category _SelectedCategory;
        private bool _IsCreateControlVisible;
        /// <summary>
        /// Editor for the product being added or updated. A new instance is created for each add or
        /// edit.
        /// </summary>
        private InventoryViewModel _InventoryViewModel;

        /// <summary>
        /// Target category for the copy-products action. Its null state drives
        /// IsCopyProductsToCategorySelected.
        /// </summary>
        private Category _CopyProductsToCategory;
        private bool _IsCopyToProductsCategoryVisible;
        /// <summary>
        /// Starts true, so a copy includes product sizes (ProductOptions) unless the user turns it
        /// off.
        /// </summary>
        private bool _CopyProductSizes = true;

        private RelayCommand _FillEmptyBarcodesCommand;
        private RelayCommand _AddCommand;
        private RelayCommand _UpdateCommand;
        private RelayCommand _CloseConfigurationCommand;
        private RelayCommand _DeleteCommand;
        private RelayCommand _CopyFromCommand;
        private RelayCommand _ShowCopyProductsToCategoryListCommand;
        private RelayCommand _HideCopyProductsToCategoryListCommand;
        /// <summary>
        /// Starts as an empty collection. Purchase messages add to, replace in and remove from it.
        /// </summary>
        private ObservableCollection<Purchase> _Purchases = new ObservableCollection<Purchase>();
        #endregion

        #region "Constructor"
        /// <summary>
        /// Registration happens before LoadList, so messages sent while categories are loading
        /// still reach this instance.
        /// </summary>
        public InventoryListViewModel()
        {
            try
            {
                Messenger.Default.Register<EntityMessage<Product>>(this, OnMessage);
                Messenger.Default.Register<EntityMessage<Category>>(this, OnMessage);
                Messenger.Default.Register<EntityMessage<Purchase>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                // Errors from registration or from starting the load are shown through
                // FoundExceptionUI rather than thrown out of the constructor.
                ex.FoundExceptionUI(true);
            }
        }

        /// <summary>
        /// This is async void, so callers cannot await it. It returns at the first await, and every
        /// error is caught inside because none can reach the caller.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                // Only categories shown on purchase are requested, the same filter the category
                // message handler applies later.
                var Categories = await CategoryDAL.GetCategorys(p_ShowOnPurchase: true);
                Categorys = Categories.ToObservableCollection();

                if (Categorys.Any())
                {
                    // Setting SelectedCategory goes through its setter, which starts LoadProducts
                    // for that category. An empty result leaves the selection as it was.
                    SelectedCategory = Categorys.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }
        #endregion

        #region "Properties"
        public ObservableCollection<Product> Products
        {
            get
            {
                return _Products;
            }
            set
            {
                if (_Products != value)
                {
                    _Products = value;
                    OnPropertyChanged("Products");
                }
            }
        }

        public Product SelectedProduct
        {
            get
            {
                return _SelectedProduct;
            }
            set
            {
                if (_SelectedProduct != value)
                {
                    _SelectedProduct = value;
                    OnPropertyChanged("SelectedProduct");
                    // IsRowSelected is computed from SelectedProduct, so it is re-announced here
                    // for bindings that enable row actions.
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }

        public ObservableCollection<Category> Categorys
        {
            get
            {
                return _Categorys;
            }
            set
            {
                if (_Categorys != value)
                {
                    _Categorys = value;
                    OnPropertyChanged("Categorys");
                }
            }
        }

        public ObservableCollection<PurchaseDetail> PurchaseDetails
        {
            get
            {
                return _PurchaseDetails;
            }
            set
            {
                if (_PurchaseDetails != value)
                {
                    _PurchaseDetails = value;
                    OnPropertyChanged("PurchaseDetails");
                }
            }
        }

        public ObservableCollection<Purchase> Purchases
        {
            get
            {
                return _Purchases;
            }
            set
            {
                if (_Purchases != value)
                {
                    _Purchases = value;
                    OnPropertyChanged("Purchases");
                }
            }
        }

        public Category SelectedCategory
        {
            get
            {
                return _SelectedCategory;
            }
            set
            {
                if (_SelectedCategory != value)
                {
                    _SelectedCategory = value;
                    OnPropertyChanged("SelectedCategory");
                    OnPropertyChanged("IsRowSelected");
                    // A product load starts only for a non-null category. Clearing the selection
                    // leaves the previous Products list in place.
                    if (SelectedCategory != null)
                    {
                        LoadProducts(SelectedCategory.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Async void loader started from the SelectedCategory setter. It replaces Products with a
        /// new collection and then selects its first item, which updates IsRowSelected.
        /// </summary>
        private async void LoadProducts(int p_CategoryId)
        {
            try
            {
                // Passes null for p_IsActive rather than true or false.
                var l_Products = await ProductDAL.GetProducts(p_CategoryId: p_CategoryId, p_IsActive: null);
                this.Products = l_Products.ToObservableCollection();

                if (l_Products.Any())
                {
                    // Selection is set only when the list has items. With an empty category the
                    // previous SelectedProduct stays set.
                    SelectedProduct = l_Products.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }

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

        public InventoryViewModel InventoryViewModel
        {
            get
            {
                return _InventoryViewModel;
            }
            set
            {
                if (_InventoryViewModel != value)
                {
                    _InventoryViewModel = value;
                    OnPropertyChanged("InventoryViewModel");
                }
            }
        }

        /// <summary>
        /// True whenever a product is selected. Update and delete use SelectedProduct directly.
        /// </summary>
        public bool IsRowSelected
        {
            get
            {
                return SelectedProduct != null;
            }
        }

        public Category CopyProductsToCategory
        {
            get
            {
                return _CopyProductsToCategory;
            }
            set
            {
                if (_CopyProductsToCategory != value)
                {
                    _CopyProductsToCategory = value;
                    OnPropertyChanged("CopyProductsToCategory");
                    // The derived flag is raised together with the target, so a bound copy button
                    // follows the target's null state.
                    OnPropertyChanged("IsCopyProductsToCategorySelected");
                }
            }
        }

        public bool CopyProductSizes
        {
            get
            {
                return _CopyProductSizes;
            }
            set
            {
                if (_CopyProductSizes != value)
                {
                    _CopyProductSizes = value;
                    OnPropertyChanged("CopyProductSizes");
                }
            }
        }

        public bool IsCopyProductsToCategorySelected
        {
            get
            {
                return CopyProductsToCategory != null;
            }
        }

        public bool IsCopyToProductsCategoryVisible
        {
            get
            {
                return _IsCopyToProductsCategoryVisible;
            }
            set
            {
                if (_IsCopyToProductsCategoryVisible != value)
                {
                    _IsCopyToProductsCategoryVisible = value;
                    OnPropertyChanged("IsCopyToProductsCategoryVisible");
                }
            }
        }

        #endregion

        #region "Commands"
        /// <summary>
        /// Each command is created on first access and then cached, so the same instance is
        /// returned every time. None of them supplies a can-execute check.
        /// </summary>
        public ICommand FillEmptyBarcodesCommand
        {
            get
            {
                if (_FillEmptyBarcodesCommand == null)
                {
                    _FillEmptyBarcodesCommand = new RelayCommand((p) =>
                    {
                        ExecuteFillEmptyBarcodesCommand(p);
                    });
                }
                return _FillEmptyBarcodesCommand;
            }
        }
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

        public ICommand CopyFromCommand
        {
            get
            {
                if (_CopyFromCommand == null)
                {
                    _CopyFromCommand = new RelayCommand((p) =>
                    {
                        ExecuteCopyFromCommand(p);
                    });
                }
                return _CopyFromCommand;
            }
        }

        public ICommand ShowCopyProductsToCategoryListCommand
        {
            get
            {
                if (_ShowCopyProductsToCategoryListCommand == null)
                {
                    _ShowCopyProductsToCategoryListCommand = new RelayCommand((p) =>
                    {
                        ExecuteShowCopyProductsToCategoryListCommand(p);
                    });
                }
                return _ShowCopyProductsToCategoryListCommand;
            }
        }

        public ICommand HideCopyProductsToCategoryListCommand
        {
            get
            {
                if (_HideCopyProductsToCategoryListCommand == null)
                {
                    _HideCopyProductsToCategoryListCommand = new RelayCommand((p) =>
                    {
                        ExecuteHideCopyProductsToCategoryListCommand(p);
                    });
                }
                return _HideCopyProductsToCategoryListCommand;
            }
        }

        /// <summary>
        /// Shows the panel where the copy target category is chosen. Hiding it again is the command
        /// below.
        /// </summary>
        private void ExecuteShowCopyProductsToCategoryListCommand(object p)
        {
            try
            {
                IsCopyToProductsCategoryVisible = true;
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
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
                ex.FoundExceptionUI(true);
            }
        }

        /// <summary>
        /// Copies every listed product of SelectedCategory into CopyProductsToCategory after a
        /// Yes/No confirmation. Each product is reloaded in full by Id, its Id and nested row Ids
        /// are reset to 0, and it is inserted, so the database creates new rows instead of moving
        /// the existing ones. Requires both SelectedCategory and CopyProductsToCategory to be set.
        /// </summary>
        private async void ExecuteCopyFromCommand(object p)
        {
            try
            {
                if(MessageBox.Show($"Are you sure you want to copy all the Products from {SelectedCategory.Name} to {CopyProductsToCategory.Name}?", $"Copy Products ({(CopyProductSizes ? "with" : "without")} Sizes)", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                // The target's existing products are read once, before the loop. If the source
                // holds two products with the same name that the target lacks, both are copied.
                var existingProducts = await ProductDAL.GetProducts(p_CategoryId: CopyProductsToCategory.Id); // To avoid name duplication
                // Iterates a snapshot, so the loop is not affected if Products changes during the
                // awaits below.
                var productsToCopy = Products.ToList();

                foreach (Product foreachProductToCopy in productsToCopy)
                {
                    // Name match is exact string equality. Example: source A, B, C and target
                    // already holding B, so only A and C are inserted.
                    if (existingProducts.Any(x => x.Name == foreachProductToCopy.Name)) continue;
                    // The list entry is re-fetched by Id so that related data such as images,
                    // add-ons and options is present on the object that gets inserted.
                    Product newProduct = await ProductDAL.GetProductById(foreachProductToCopy.Id);
                    newProduct.Id = 0;
                    // Points the copy at the target category. The source product keeps its own
                    // category because this is a separately loaded object.
                    newProduct.Category = CopyProductsToCategory;
                    // The images and free add-ons are copied as new rows as well.
                    if (newProduct.ProductImage != null)
                    {
                        newProduct.ProductImage.Id = 0;
                    }
                    if (newProduct.ProductSelfCheckoutImage != null)
                    {
                        newProduct.ProductSelfCheckoutImage.Id = 0;
                    }
                    foreach (var freeAddOn in newProduct.FreeAddOns)
                    {
                        freeAddOn.Id = 0;
                    }

                    // When sizes are excluded, the options list is replaced with an empty one, so
                    // the copy has no sizes at all.
                    if (!CopyProductSizes)
                    {
                        // delete all the product sizes
                        newProduct.ProductOptions = new ObservableCollection<OrderOption>();
                    }
                    else
                    {
                        // reset the Product Option Ids so that they will be created as new options
                        foreach (var option in newProduct.ProductOptions)
                        {
                            option.Id = 0;
                            if (option.ProductImage != null)
                            {
                                option.ProductImage.Id = 0;
                            }
                        }
                    }
                    // Inserts one product per loop pass. If a later insert fails, the products
                    // already inserted stay, and the panel stays open because the catch skips the
                    // lines below.
                    await ProductDAL.Insert(newProduct);
                }
                IsCopyToProductsCategoryVisible = false;
                MessageBox.Show("Products copied successfully!", "Products Copied", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }

        /// <summary>
        /// Leaves this screen by switching the main window's tab to the dashboard.
        /// </summary>
        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }

        /// <summary>
        /// Opens the editor for a new product in SelectedCategory. The category check runs before
        /// the rights check, so the warning appears even for users without Add_Product. The new
        /// product inherits its option settings from the last product in the list, or from the
        /// category when the list is empty.
        /// </summary>
        public async void ExecuteAddCommand(object p)
        {
            try
            {
                if (SelectedCategory == null)
                {
                    _ = CustomMessageBox.Show("Select a Category to add Product to", "Select Category", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // When access is denied, nothing changes here. Any prompt is left to HasAccess.
                if (!await UserAuthenticationWrapper.HasAccess(RightCatalogEnum.Add_Product))
                {
                    return;
                }

                IsCreateControlVisible = true;
                InventoryViewModel = new InventoryViewModel();

                // The editor's own new Product is changed in place, so InventoryViewModel.Product
                // and CurrentProduct are the same object.
                Product CurrentProduct = InventoryViewModel.Product;
                // The category is loaded fresh by Id, and its CategoryOptions are read in the
                // empty-list case below.
                var category = await CategoryDAL.GetCategoryById(SelectedCategory.Id);
                CurrentProduct.Category = category;
                if (Products.Any())
                {
                    // Last means the last item of the current list, which can be a product
                    // appended by an Added message.
                    Product LastProduct = Products.Last();
                    LastProduct = await ProductDAL.GetProductById(LastProduct.Id);
                    // Get the options from the last saved product. Do not just set them from the category.
                    InventoryViewModel.Product.HasOptions = LastProduct.HasOptions;
                    InventoryViewModel.Product.AutoAddOn = LastProduct.AutoAddOn;

                    foreach (OrderOption option in LastProduct.ProductOptions)
                    {
                        // Each option is deep-copied and its Id set to 0, so saving creates new
                        // option rows and leaves the last product's options untouched.
                        var newOption = option.DeepCopy();
                        newOption.Id = 0;
                        InventoryViewModel.Product.ProductOptions.Add(newOption);
                    }
                }
                else
                {
                    // If it's the first product in the category, then get the option from the category.
                    InventoryViewModel.Product.HasOptions = SelectedCategory.HasOptions;
                    InventoryViewModel.Product.AutoAddOn = SelectedCategory.AutoAddOn;

                    foreach (OrderOption option in InventoryViewModel.Product.Category.CategoryOptions)
                    {
                        var newOption = option.DeepCopy();
                        newOption.Id = 0;
                        InventoryViewModel.Product.ProductOptions.Add(newOption);
                    }
                }
                // Called after the product is fully prepared, so the editor loads its lists
                // against a product that already has its category and options.
                InventoryViewModel.LoadList();
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }

        /// <summary>
        /// Gives every listed product that has a null, empty or whitespace-only barcode a generated
        /// one. Every new barcode shares one 14-digit yyyyMMddHHmmss stamp, taken once, and ends
        /// with a counter that goes up only when a barcode is filled.
        /// </summary>
        public async void ExecuteFillEmptyBarcodesCommand(object p)
        {
            try
            {
                int Number = 1;
                var timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                foreach (var product in Products)
                {
                    if (string.IsNullOrWhiteSpace(product.BarcodeNumber))
                    {
                        // Example: with three products where only the second already has a
                        // barcode, the first gets the stamp plus "1" and the third gets the stamp
                        // plus "2". Each update is awaited in turn.
                        await ProductDAL.UpdateBarcode(product, timeStamp + Number.ToString());
                        Number++;
                    }
                }
                // The success message appears only if every update completed. Products filled
                // before a failure keep their new barcodes.
                _ = CustomMessageBox.Show("Barcodes updated successfully!", "Success", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }

        /// <summary>
        /// Opens the editor on the selected product after an Edit_Product rights check, and
        /// requires SelectedProduct to be set.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                if (!await UserAuthenticationWrapper.HasAccess(RightCatalogEnum.Edit_Product))
                {
                    return;
                }

                IsCreateControlVisible = true;
                InventoryViewModel = new InventoryViewModel();
                // The editor receives a freshly loaded copy instead of the list item, so edits do
                // not touch the list until a message replaces it.
                InventoryViewModel.Product = await ProductDAL.GetProductById(SelectedProduct.Id);
                InventoryViewModel.LoadList();
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }
        }


        /// <summary>
        /// Deletes the selected product after a Yes/No confirmation and then broadcasts a Deleted
        /// message.
        /// </summary>
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this Product?", "Delete Product", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                // The product is captured before the await, so a selection change during the
                // delete does not change which product is announced.
                var deletedProduct = SelectedProduct;
                await ProductDAL.Delete(deletedProduct);
                // This instance is registered for product messages too, so this send also removes
                // the product from its own Products list through OnMessage.
                Messenger.Default.Send(new EntityMessage<Product>(deletedProduct, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                ex.FoundExceptionUI(true);
            }

        }

        #endregion
        #region "Methods"
        /// <summary>
        /// Keeps Products in step with product messages. Items are matched with Equals, and nothing
        /// changes while Products is still null.
        /// </summary>
        private void OnMessage(EntityMessage<Product> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // Insert in the ObservableCollection instead of collection
                    Products?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    if (Products != null)
                    {
                        Product changedProduct = Products.FirstOrDefault(x => x.Equals(message.Entity));
                        if (changedProduct != null)
                        {
                            // Replacing the item at the same index keeps its position and lets
                            // bound views pick up the new instance rather than the stale one.
                            int tmpIndex = Products.IndexOf(changedProduct);
                            Products.Remove(changedProduct);
                            Products.Insert(tmpIndex, message.Entity);
                        }
                    }
                    break;
                case EntityMessageType.Deleted:
                    if (Products != null)
                    {
                        Product removeProduct = Products.FirstOrDefault(x => x.Equals(message.Entity));
                        if (removeProduct != null)
                        {
                            Products.Remove(removeProduct);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps Categorys in step with category messages and applies the same ShowOnPurchase rule
        /// as LoadList.
        /// </summary>
        private void OnMessage(EntityMessage<Category> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // Insert in the ObservableCollection instead of collection
                    if (Categorys != null && message.Entity.ShowOnPurchase)
                    {
                        Categorys.Add(message.Entity);
                    }
                    break;
                case EntityMessageType.Changed:
                    // Unlike the Added case, this case and Deleted use Categorys without a null
                    // check.
                    Category updateCategory = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (updateCategory != null)
                    {
                        int tmpIndex = Categorys.IndexOf(updateCategory);
                        Categorys.Remove(updateCategory);
                        Categorys.Insert(tmpIndex, message.Entity);
                        // The updated entity is put back first and removed again if it no longer
                        // shows on purchase, so a category that loses the flag drops out of the
                        // list.
                        if (!message.Entity.ShowOnPurchase)
                        {
                            Categorys.Remove(message.Entity);
                        }
                    }
                    else
                    {
                        // A category that is not listed but now shows on purchase is appended at
                        // the end, so it appears once it gains the flag.
                        if (message.Entity.ShowOnPurchase)
                        {
                            Categorys.Add(message.Entity);
                        }
                    }
                    break;
                case EntityMessageType.Deleted:
                    // Removal matches with Equals, the same comparison the Changed case uses.
                    Category removeCategory = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (removeCategory != null)
                    {
                        Categorys.Remove(removeCategory);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps Purchases in step and adjusts Stock on listed products by each purchase line's
        /// Quantity. Products not in the current category's list are skipped, so their Stock values
        /// here stay unchanged.
        /// </summary>
        private void OnMessage(EntityMessage<Purchase> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    Purchases?.Add(message.Entity);
                    // Each line adds its Quantity to the matching product's Stock, for example
                    // Stock 10 plus a line of 4 gives 14.
                    foreach (var purchaseDetail in message.Entity.PurchaseDetails)
                    {

                        Product product = Products.FirstOrDefault(p => p.Id == purchaseDetail.ProductId);
                        if (product != null)
                        {
                            product.Stock += purchaseDetail.Quantity;
                        }
                    }
                    break;

                case EntityMessageType.Changed:
                    // Purchases are matched by Id rather than by Equals, unlike products and
                    // categories.
                    Purchase purchaseToUpdate = Purchases.FirstOrDefault(p => p.Id == message.Entity.Id);
                    if (purchaseToUpdate != null)
                    {
                        int index = Purchases.IndexOf(purchaseToUpdate);
                        Purchases[index] = message.Entity;
                        // The local still refers to the old purchase after the slot is
                        // overwritten, so its lines can be reversed before the new ones are
                        // applied.
                        foreach (var detail in purchaseToUpdate.PurchaseDetails)
                        {
                            Product product = Products.FirstOrDefault(p => p.Id == detail.ProductId);
                            if (product != null)
                            {
                                product.Stock -= detail.Quantity;
                            }
                        }

                        // Old lines come off first, then the new ones are added. Example: Stock 10
                        // with the old line at 5 and the new line at 8 gives 10, then 5, then 13,
                        // a net change of plus 3.
                        foreach (var detail in message.Entity.PurchaseDetails)
                        {
                            Product product = Products.FirstOrDefault(p => p.Id == detail.ProductId);
                            if (product != null)
                            {
                                product.Stock += detail.Quantity;
                            }
                        }
                    }
                    break;

                case EntityMessageType.Deleted:
                    Purchase purchaseToDelete = Purchases.FirstOrDefault(p => p.Id == message.Entity.Id);
                    if (purchaseToDelete != null)
                    {
                        Purchases.Remove(purchaseToDelete);
                        // Deleting a purchase subtracts each of its lines, the reverse of Added. A
                        // purchase that is not in Purchases leaves Stock unchanged.
                        foreach (var detail in purchaseToDelete.PurchaseDetails)
                        {
                            Product product = Products.FirstOrDefault(p => p.Id == detail.ProductId);
                            if (product != null)
                            {
                                product.Stock -= detail.Quantity;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

    }
}
