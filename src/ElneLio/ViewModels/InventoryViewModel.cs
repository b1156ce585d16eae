/*
 * Edits one product for stock management: holds the product being edited, a draft option, the
 * category's add-ons and some view state, and exposes commands the view binds to. LoadList should
 * run once Product has a Category and FreeAddOns, because it reads both to fill AddOns and mark
 * which ones are already attached. Most commands only change the Product object in memory. Besides
 * LoadList's read, only Save and ApplyStyleToCategory call the data layer. Save inserts or updates
 * depending on the Id, broadcasts an EntityMessage and then either hides the create control or
 * hands over to the inventory list's add command. Every handler sends exceptions to
 * GlobalModels.FoundExceptionUI rather than letting them escape.
 */
using Common.MVVM;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Data.Entities;
using Common;
using System.Windows;
using System.Windows.Input;
using ElneLio.MVVM;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.UIClasses;
using ElneLio.EntityFramwork;

namespace ElneLio.ViewModels
{
   public class InventoryViewModel:BindableViewModel
    {
        /// <summary>
        /// Product under edit; the constructor starts with an empty one, and every command acts on
        /// whatever instance is set here when it runs.
        /// </summary>
        private Product _Product;      
        private ObservableCollection<string> _ProductUnits;
        /// <summary>
        /// Draft option bound to the option entry fields; ExecuteAddOptionCommand moves this
        /// instance into Product.ProductOptions and then replaces it, so later typing in the form
        /// does not change the option already added.
        /// </summary>
        private OrderOption _ProductOption;
        /// <summary>
        /// Toggled only by the show and hide tile style commands.
        /// </summary>
        private bool _IsTileStyleVisible;
        /// <summary>
        /// Add-ons of the product's category; each IsAdded flag mirrors whether Product.FreeAddOns
        /// holds an entry with the same add-on Id.
        /// </summary>
        private ObservableCollection<AddOn> _AddOns;
        private int _SelectedTabIndex;
        /// <summary>
        /// AddOns and ProductUnits stay null until LoadList runs. Setting SelectedTabIndex to 0
        /// raises no notification, because the field already holds 0 and the setter only notifies
        /// on a change.
        /// </summary>
        public InventoryViewModel()
        {
            try
            {
                SelectedTabIndex = 0;
                Product = new Product();              
                ProductOption = new OrderOption();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it or see its failures; any exception, including a
        /// null Product.Category, is caught below and shown through FoundExceptionUI.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                // Replaces the whole collection through the property setter, so bindings receive
                // one AddOns change notification instead of a stream of item additions.
                AddOns = (await AddOnDAL.GetAddOns(Product.Category.Id, Convert.ToInt32(AddOnTypeEnum.SelfCheckout), false, false)).ToObservableCollection();

                // Compares by Id rather than by reference, so an add-on counts as added even when
                // the FreeAddOn holds a different AddOn object with the same Id.
                foreach(AddOn addOn in AddOns)
                {
                    addOn.IsAdded =Product.FreeAddOns.Any(x => x.AddOn.Id == addOn.Id);
                }
              
                  

                // Rebuilt on every call with the fixed choices "Kg" and "Piece".
                ProductUnits = new ObservableCollection<string>();
                ProductUnits.Add("Kg");
                ProductUnits.Add("Piece");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        /// <summary>
        /// Like the other properties here, the setter notifies only when the new value differs;
        /// assigning the same instance again raises nothing.
        /// </summary>
        public Product Product
        {
            get { return _Product; }
            set
            {
                if (_Product != value)
                {
                    _Product = value;         
                    OnPropertyChanged("Product");
                }
            }
        }    
   
        public ObservableCollection<string> ProductUnits
        {
            get { return _ProductUnits; }
            set
            {
                if (_ProductUnits != value)
                {
                    _ProductUnits = value;
                    OnPropertyChanged("ProductUnits");
                }
            }
        }

        public OrderOption ProductOption
        {
            get { return _ProductOption; }
            set
            {
                if (_ProductOption != value)
                {
                    _ProductOption = value;
                    OnPropertyChanged("ProductOption");
                }
            }
        }

        public bool IsTileStyleVisible
        {
            get { return _IsTileStyleVisible; }
            set
            {
                if (_IsTileStyleVisible != value)
                {

                    _IsTileStyleVisible = value;

                    OnPropertyChanged("IsTileStyleVisible");
                }
            }
        }

        public ObservableCollection<AddOn> AddOns
        {
            get { return _AddOns; }
            set
            {
                if (_AddOns != value)
                {
                    _AddOns = value;
                    OnPropertyChanged("AddOns");
                }
            }
        }

        public int SelectedTabIndex
        {
            get { return _SelectedTabIndex; }
            set
            {
                if (_SelectedTabIndex != value)
                {
                    _SelectedTabIndex = value;
                    OnPropertyChanged("SelectedTabIndex");
                }
            }
        }

        /// <summary>
        /// Each command is created on first read and cached, so the view always gets the same
        /// instance. The lambda passes the binding parameter on unchanged to its Execute method.
        /// </summary>
        private RelayCommand _CloseCommand;

        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(p =>
                    {
                        ExecuteCloseCommand(p);
                    });
                }
                return _CloseCommand;
            }
        }
        private RelayCommand _ApplyStyleToCategoryCommand;

        public ICommand ApplyStyleToCategoryCommand
        {
            get
            {
                if (_ApplyStyleToCategoryCommand == null)
                {
                    _ApplyStyleToCategoryCommand = new RelayCommand(p =>
                    {
                        ExecuteApplyStyleToCategoryCommand(p);

                    });
                }
                return _ApplyStyleToCategoryCommand;
            }
        }
        private RelayCommand _AddFreeAddOnCommand;

        public ICommand AddFreeAddOnCommand
        {
            get
            {
                if (_AddFreeAddOnCommand == null)
                {
                    _AddFreeAddOnCommand = new RelayCommand(p =>
                    {
                        ExecuteAddFreeAddOnCommand(p);

                    });
                }
                return _AddFreeAddOnCommand;
            }
        }

        private RelayCommand _RemoveFreeAddOnCommand;

        public ICommand RemoveFreeAddOnCommand
        {
            get
            {
                if (_RemoveFreeAddOnCommand == null)
                {
                    _RemoveFreeAddOnCommand = new RelayCommand(p =>
                    {
                        ExecuteRemoveFreeAddOnCommand(p);

                    });
                }
                return _RemoveFreeAddOnCommand;
            }
        }

        private RelayCommand _AddImageCommand;

        public ICommand AddImageCommand
        {
            get
            {
                if (_AddImageCommand == null)
                {
                    _AddImageCommand = new RelayCommand(p =>
                    {
                        ExecuteAddImageCommand(p);

                    });
                }
                return _AddImageCommand;
            }
        }

        private RelayCommand _AddOptionImageCommand;

        public ICommand AddOptionImageCommand
        {
            get
            {
                if (_AddOptionImageCommand == null)
                {
                    _AddOptionImageCommand = new RelayCommand(p =>
                    {
                        ExecuteAddOptionImageCommand(p);

                    });
                }
                return _AddOptionImageCommand;
            }
        }

        private RelayCommand _AddSelfCheckoutImageCommand;

        public ICommand AddSelfCheckoutImageCommand
        {
            get
            {
                if (_AddSelfCheckoutImageCommand == null)
                {
                    _AddSelfCheckoutImageCommand = new RelayCommand(p =>
                    {
                        ExecuteAddSelfCheckoutImageCommand(p);

                    });
                }
                return _AddSelfCheckoutImageCommand;
            }
        }

        private RelayCommand _HideTileStyleCommand;

        public ICommand HideTileStyleCommand
        {
            get
            {
                if (_HideTileStyleCommand == null)
                {
                    _HideTileStyleCommand = new RelayCommand(p =>
                    {
                        ExecuteHideTileStyleCommand(p);

                    });
                }
                return _HideTileStyleCommand;
            }
        }

        private RelayCommand _ShowTileStyleCommand;

        public ICommand ShowTileStyleCommand
        {
            get
            {
                if (_ShowTileStyleCommand == null)
                {
                    _ShowTileStyleCommand = new RelayCommand(p =>
                    {
                        ExecuteShowTileStyleCommand(p);

                    });
                }
                return _ShowTileStyleCommand;
            }
        }

        private RelayCommand _SaveCommand;

        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(p =>
                    {
                        ExecuteSaveCommand(p);

                    });
                }
                return _SaveCommand;
            }
        }

        private RelayCommand _AddOptionCommand;
        public ICommand AddOptionCommand
        {
            get
            {
                if (_AddOptionCommand == null)
                {
                    _AddOptionCommand = new RelayCommand(p =>
                    {
                        ExecuteAddOptionCommand(p);
                    });
                }
                return _AddOptionCommand;
            }
        }


        private RelayCommand _DeleteOptionCommand;
        public ICommand DeleteOptionCommand
        {
            get
            {
                if (_DeleteOptionCommand == null)
                {
                    _DeleteOptionCommand = new RelayCommand(p =>
                    {
                       
                            ExecuteDeleteOptionCommand(p);
                      

                    });
                }
                return _DeleteOptionCommand;
            }
        }



        /// <summary>
        /// The parameter selects what happens after a successful save: Convert.ToBoolean turns true
        /// or "True" into closing the editor, and false or null into starting another product.
        /// </summary>
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                bool close = Convert.ToBoolean(p);

                // Validation returns before any data call, so nothing is written and the editor
                // stays as it is.
                if (string.IsNullOrWhiteSpace(Product.Name))
                {
                    MessageBox.Show("Please enter Product name", "enter Product name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // HasOptions is only ever cleared here, never set, so a product with options keeps
                // whatever value it already had.
                if (!Product.ProductOptions.Any())
                {
                    Product.HasOptions = false;
                }

                // An Id of 0 marks a product that has not been stored yet, so it is inserted; any
                // other Id is updated.
                if (Product.Id == 0)
                {

                    var result = await ProductDAL.Insert(Product);
                    // A null result is treated as failure: the method returns without a message,
                    // without a broadcast and without closing, so the user can try again.
                    if (result == null)
                    {
                        return;
                    }
                    // Broadcasts the same Product instance through the MvvmLight messenger, so
                    // subscribers that keep it share the object this editor still holds.
                    Messenger.Default.Send<EntityMessage<Product>>(new EntityMessage<Product>(Product, EntityMessageType.Added));

                }
                else
                {

                    var result = await ProductDAL.Update(Product);
                    if (result == null)
                    {
                        return;
                    }
                    Messenger.Default.Send<EntityMessage<Product>>(new EntityMessage<Product>(Product, EntityMessageType.Changed));

                }

                // Both paths go through the global main view model chain to the inventory list
                // view model; the false path calls its add command with a null parameter.
                if (close)
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.InventoryListViewModel.IsCreateControlVisible = false;
                }
                else
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.InventoryListViewModel.ExecuteAddCommand(null);

                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
               
            }
        }
        /// <summary>
        /// Hides the create control without saving; changes made to Product are not written by this
        /// path.
        /// </summary>
        private  void ExecuteCloseCommand(object p)
        {
            try
            {

                GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.InventoryListViewModel.IsCreateControlVisible = false;
              
              

            }
            catch (Exception ex)
            {

                GlobalModels.FoundExceptionUI(ex, true);
              
            }
        }
        /// <summary>
        /// Sends the product's category and its current small back and font colours to CategoryDAL.
        /// The confirmation appears only after the await finishes without an exception.
        /// </summary>
        private async void ExecuteApplyStyleToCategoryCommand(object p)
        {
            try
            {
              
                await CategoryDAL.UpdateStyleForProducts(Product.Category, Product.BackColorSmall, Product.FontColorSmall);

                MessageBox.Show("Style applied to all products of this category", "Style applied", MessageBoxButton.OK, MessageBoxImage.Information);

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
               

            }
        }

        /// <summary>
        /// The parameter is cast with as, so anything other than an AddOn gives null and the
        /// IsAdded assignment throws into the catch. Nothing checks for duplicates, so adding the
        /// same add-on twice creates two FreeAddOn entries.
        /// </summary>
        private void ExecuteAddFreeAddOnCommand(object p)
        {
            try
            {
                var data = p as AddOn;

                data.IsAdded = true;

                Product.FreeAddOns.Add(new FreeAddOn { AddOn = data });

            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
               
            }
        }


        /// <summary>
        /// The FreeAddOn is removed by reference, and then the matching add-on in AddOns is found
        /// by Id so that its IsAdded flag can be cleared.
        /// </summary>
        private void ExecuteRemoveFreeAddOnCommand(object p)
        {
            try
            {
                var data = p as FreeAddOn;

               
                Product.FreeAddOns.Remove(data);

                var item = AddOns.FirstOrDefault(x => x.Id == data.AddOn.Id);

                if (item != null)
                {
                    item.IsAdded = false;
                }

            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
              
            }
        }
        /// <summary>
        /// The ProductImage object is created before the dialog opens, so it stays attached to the
        /// product even when the user cancels.
        /// </summary>
        private void ExecuteAddImageCommand(object p)
        {
            try
            {
                if (Product.ProductImage == null)
                {
                    Product.ProductImage = new ProductImage();
                }



                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Image Files (*.jpg)|*.jpg";

                if (op.ShowDialog() == true)
                {

                    FileInfo fileInfo = new FileInfo(op.FileName);

                    // Integer division rounds down, so the real limit is 31,743 bytes. For
                    // example, 30,900 bytes gives 30 and passes, while 31,744 bytes gives 31 and
                    // is rejected.
                    long fileSizeKB = fileInfo.Length / 1024;

                    if (fileSizeKB > 30)
                    {
                        MessageBox.Show($"Image size must be less the 30 KB", "Image too large", MessageBoxButton.OK, MessageBoxImage.Warning);

                        return;

                    }


                    // The using block disposes the System.Drawing image, which holds the file open
                    // until it is disposed. Globals.ImageToByteArray turns the image into the
                    // bytes stored in LowImage.
                    using (Image img = Image.FromFile(op.FileName))
                    {
                        Product.ProductImage.LowImage = Globals.ImageToByteArray(img);
                    }
                }
            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
               
            }
        }

        /// <summary>
        /// Same flow as the product image, but the target is the OrderOption passed as the
        /// parameter. A parameter that is not an OrderOption becomes null and throws into the
        /// catch.
        /// </summary>
        private void ExecuteAddOptionImageCommand(object p)
        {
            try
            {
                var data = p as OrderOption;

                if (data.ProductImage == null)
                {
                    data.ProductImage = new ProductImage();
                }



                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Image Files (*.jpg)|*.jpg";

                if (op.ShowDialog() == true)
                {

                    FileInfo fileInfo = new FileInfo(op.FileName);

                    // With rounding down, the 50 KB check allows up to 52,223 bytes: 52,223 gives
                    // 50 and passes, while 52,224 gives 51 and is rejected.
                    long fileSizeKB = fileInfo.Length / 1024;

                    if (fileSizeKB > 50)
                    {
                        MessageBox.Show($"Image size must be less the 50 KB", "Image too large", MessageBoxButton.OK, MessageBoxImage.Warning);

                        return;

                    }


                    using (Image img = Image.FromFile(op.FileName))
                    {
                        data.ProductImage.LowImage = Globals.ImageToByteArray(img);
                    }
                }
            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
               
            }
        }

        /// <summary>
        /// Same flow again, writing to the product's self-checkout image, which is created before
        /// the dialog opens even if the user then cancels.
        /// </summary>
        private void ExecuteAddSelfCheckoutImageCommand(object p)
        {
            try
            {

                if (Product.ProductSelfCheckoutImage == null)
                {
                    Product.ProductSelfCheckoutImage = new ProductImage();
                }
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Image Files (*.jpg)|*.jpg";

                if (op.ShowDialog() == true)
                {

                    FileInfo fileInfo = new FileInfo(op.FileName);

                    // With rounding down, the 100 KB check allows up to 103,423 bytes; 103,424
                    // bytes gives 101 and is rejected.
                    long fileSizeKB = fileInfo.Length / 1024;

                    if (fileSizeKB > 100)
                    {
                        MessageBox.Show($"Image size must be less the 100 KB", "Image too large", MessageBoxButton.OK, MessageBoxImage.Warning);

                        return;

                    }

                    using (Image img = Image.FromFile(op.FileName))
                    {
                        Product.ProductSelfCheckoutImage.LowImage = Globals.ImageToByteArray(img);
                    }
                }



            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
               
            }
        }

        /// <summary>
        /// The setter notifies only on a change, so hiding a style panel that is already hidden
        /// does nothing.
        /// </summary>
        private void ExecuteHideTileStyleCommand(object p)
        {
            try
            {

                IsTileStyleVisible = false;


            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
               
            }
        }

        private void ExecuteShowTileStyleCommand(object p)
        {
            try
            {

                IsTileStyleVisible = true;


            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
                
            }
        }

        /// <summary>
        /// Only the draft's name is checked; names already used by other options are not compared.
        /// </summary>
        private void ExecuteAddOptionCommand(object p)
        {
            try
            {
                if(string.IsNullOrWhiteSpace(ProductOption.Name))
                {
                    MessageBox.Show("Please enter option name", "Enter option name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The draft instance itself joins the product's options. Assigning a new
                // OrderOption afterwards notifies the view, which clears the entry form for the
                // next option.
                Product.ProductOptions.Add(ProductOption);
                ProductOption = new OrderOption();
            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
                
            }
        }

        /// <summary>
        /// Removes by reference, so only the exact option object that came from the bound list is
        /// taken out.
        /// </summary>
        private void ExecuteDeleteOptionCommand(object p)
        {
            try
            {
                var option = p as OrderOption;
                Product.ProductOptions.Remove(option);
              
            }
            catch (Exception e)
            {

                GlobalModels.FoundExceptionUI(e, true);
                
            }
        }
    }
}
