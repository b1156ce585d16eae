/*
 * Backs a screen for creating, editing and deleting sub-menus tied to a category or product. The
 * sub-menu being edited is held in SubMenu; choosing its Category or Product raises events that
 * reload the Products and SubMenus lists and copy that category's or product's options into it.
 * Saving inserts or updates it, broadcasts an EntityMessage, and starts a new SubMenu that keeps
 * the same category, product and options. A second flow loads SelectedSubMenu with its details and
 * add-ons into a panel shown by IsSubMenuDetailsVisible, where bulk commands set charges and flags
 * on every row. Messages from anywhere, this instance included, keep SubMenus and Categorys in
 * step.
 */
namespace ElneLio.ViewModels {
    using Common;
    using Common.MVVM;
    using Data.Entities;
    using GalaSoft.MvvmLight.Messaging;
    using ElneLio.EntityFramwork;
    using ElneLio.MVVM;
    using ElneLio.UIClasses;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using static Data.Entities.GlobalEntities;

    public class SubMenuListViewModel : BindableViewModel
    {
        private object _lockObject = new object();

        public SubMenuListViewModel()
        {
            try
            {
                // SubMenu is assigned through its setter first, so the category and product change
                // handlers are attached before any binding can touch it.
                SubMenu = new SubMenu();


               



                // Both registrations use this instance as recipient, so a SubMenu message sent by
                // this view model's own save or delete also arrives at its OnMessage.
                Messenger.Default.Register<EntityMessage<SubMenu>>(this, OnMessage);
                Messenger.Default.Register<EntityMessage<Category>>(this, OnMessage);


                // LoadList is async void, so the constructor returns before Categorys is filled,
                // and errors after its first await are handled inside LoadList, not by this catch.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }



        /// <summary>
        /// Replaces Categorys with a new collection from CategoryDAL; until this finishes Categorys
        /// is null, which the Added branch of the Category OnMessage allows for with the
        /// null-conditional call.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                var data = await CategoryDAL.GetCategorys();
                Categorys = data.ToObservableCollection();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }






        SubMenu _SubMenu;
        /// <summary>
        /// Handlers are attached whenever a non-null SubMenu is assigned, including the new ones
        /// made by ExecuteSaveCommand and ExecuteCancelCommand; assigning the same instance again
        /// fails the inequality check, so it is not subscribed twice.
        /// </summary>
        public SubMenu SubMenu
        {
            get => _SubMenu;
            set {
                if (_SubMenu != value)
                {
                    _SubMenu = value;
                    OnPropertyChanged(nameof(SubMenu));
                    if(SubMenu != null)
                    {
                        SubMenu.CategoryOnChanged += SubMenu_CategoryOnChanged;
                        SubMenu.ProductOnChanged += SubMenu_ProductOnChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the edited sub-menu's category changes: reloads Products and SubMenus filtered
        /// by the category Id, then copies the category's options. With a null category nothing is
        /// reloaded and both lists keep their earlier contents. Being async void, it catches its
        /// own errors, since none can reach a caller.
        /// </summary>
        private async void SubMenu_CategoryOnChanged()
        {
            try
            {
                if (SubMenu.Category != null)
                {
                    Products = (await ProductDAL.GetProducts(p_CategoryId: SubMenu.Category.Id)).ToObservableCollection();

                    SubMenus = (await SubMenuDAL.GetSubMenus(p_CategoryId: SubMenu.Category.Id)).ToObservableCollection();

                    await SetCategoryOptions();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Replaces SubMenuOptions with copies of the category's options. The category is fetched
        /// again by Id so its CategoryOptions come from CategoryDAL; each option is deep-copied and
        /// the copy's Id set to 0, so the sub-menu's options carry no Id of a category option row.
        /// </summary>
        private async Task<bool> SetCategoryOptions()
        {
            SubMenu.HasOptions = SubMenu.Category.HasOptions;
            var categoryWithOptions = await CategoryDAL.GetCategoryById(SubMenu.Category.Id);
            // When both category and product change, whichever options method finishes last
            // decides HasOptions and the option list, since each clears the list before filling
            // it.
            SubMenu.SubMenuOptions.Clear();
            foreach (var option in categoryWithOptions.CategoryOptions)
            {
                var copiedOption = option.DeepCopy();
                copiedOption.Id = 0;
                SubMenu.SubMenuOptions.Add(copiedOption);
            }
            // The result is always true; both callers await it only to wait for completion.
            return true;

        }


        /// <summary>
        /// Runs when the sub-menu's product changes. Existing sub-menus are listed with
        /// p_CategoryId -1 (no category filter) together with the product Id.
        /// </summary>
        private async void SubMenu_ProductOnChanged()
        {
            try
            {
                if (SubMenu.Product != null)
                {

                    SubMenus = (await SubMenuDAL.GetSubMenus(p_CategoryId: -1, p_ProductId: SubMenu.Product.Id)).ToObservableCollection();
                
                    await SetProductOptions();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Same steps as SetCategoryOptions but sourced from the product: HasOptions from the
        /// product held, options re-read through GetProductById and copied with Id 0. Run after a
        /// category change, it discards the category's options.
        /// </summary>
        private async Task<bool> SetProductOptions()
        {
            SubMenu.HasOptions = SubMenu.Product.HasOptions;
            var productWithOptions = await ProductDAL.GetProductById(SubMenu.Product.Id);
            SubMenu.SubMenuOptions.Clear();
            foreach (var option in productWithOptions.ProductOptions)
            {
                var copiedOption = option.DeepCopy();
                copiedOption.Id = 0;
                SubMenu.SubMenuOptions.Add(copiedOption);
            }
            return true;

        }

        ObservableCollection<Product> _Products;
        /// <summary>
        /// Replaced wholesale on each category change rather than edited in place, so the setter's
        /// notification is what refreshes the bound list.
        /// </summary>
        public ObservableCollection<Product> Products
        {
            get => _Products;
            set {
                if(_Products != value)
                {
                    _Products = value;
                    OnPropertyChanged(nameof(Products));
                }
            }
        }

        ObservableCollection<SubMenu> _SubMenus;
        /// <summary>
        /// Replaced by the category and product handlers; between those, OnMessage adds, swaps and
        /// removes rows in place.
        /// </summary>
        public ObservableCollection<SubMenu> SubMenus
        {
            get => _SubMenus;
            set {
                if(_SubMenus != value)
                {
                    _SubMenus = value;
                    OnPropertyChanged(nameof(SubMenus));
                }
            }
        }

        SubMenu _SelectedSubMenu;
        /// <summary>
        /// IsRowSelected is derived from this property and has no setter of its own, so its change
        /// is raised here too.
        /// </summary>
        public SubMenu SelectedSubMenu
        {
            get => _SelectedSubMenu;
            set {
                if (_SelectedSubMenu != value)
                {
                    _SelectedSubMenu = value;
                    OnPropertyChanged(nameof(SelectedSubMenu));
                    OnPropertyChanged(nameof(IsRowSelected));
                }
            }
        }


        ObservableCollection<Category> _Categorys;
        /// <summary>
        /// Filled by LoadList; after that it changes only through the Category OnMessage.
        /// </summary>
        public ObservableCollection<Category> Categorys
        {
            get => _Categorys;
            set {
                if(_Categorys != value)
                {
                    _Categorys = value;
                    OnPropertyChanged(nameof(Categorys));
                }
            }
        }


        private bool _IsSubMenuDetailsVisible;
        /// <summary>
        /// Set true only after ShowSubMenuDetailsCommand has loaded the details and add-ons, and
        /// false by the details save or cancel.
        /// </summary>
        public bool IsSubMenuDetailsVisible
        {
            get => _IsSubMenuDetailsVisible;
            set
            {
                if (_IsSubMenuDetailsVisible != value)
                {
                    _IsSubMenuDetailsVisible = value;
                    OnPropertyChanged(nameof(IsSubMenuDetailsVisible));
                }
            }
        }


        private bool _IsAllChargeableSelected;
        /// <summary>
        /// Remembers the last bulk chargeable state so each SelectUnselectAllChargeableCommand
        /// flips it; it does not follow changes made to single rows.
        /// </summary>
        public bool IsAllChargeableSelected
        {
            get => _IsAllChargeableSelected;
            set
            {
                if (_IsAllChargeableSelected != value)
                {
                    _IsAllChargeableSelected = value;
                    OnPropertyChanged(nameof(IsAllChargeableSelected));
                }
            }
        }



        private bool _IsAllAddOnsChargeableSelected;
        /// <summary>
        /// Remembers the last bulk state for add-on chargeable, flipped by its own command and
        /// separate from the detail flag.
        /// </summary>
        public bool IsAllAddOnsChargeableSelected
        {
            get => _IsAllAddOnsChargeableSelected;
            set
            {
                if (_IsAllAddOnsChargeableSelected != value)
                {
                    _IsAllAddOnsChargeableSelected = value;
                    OnPropertyChanged(nameof(IsAllAddOnsChargeableSelected));
                }
            }
        }


        private bool _IsAllShowToppingSelected;
        /// <summary>
        /// Remembers the last bulk ShowTopping state written to the details.
        /// </summary>
        public bool IsAllShowToppingSelected
        {
            get => _IsAllShowToppingSelected;
            set
            {
                if (_IsAllShowToppingSelected != value)
                {
                    _IsAllShowToppingSelected = value;
                    OnPropertyChanged(nameof(IsAllShowToppingSelected));
                }
            }
        }


        /// <summary>
        /// Computed on each read; its change notice comes from the SelectedSubMenu setter.
        /// </summary>
        public bool IsRowSelected => SelectedSubMenu != null;


        #region SaveSubMenuDetailsCommand

        /// <summary>
        /// Each command below is built on first read, and the same RelayCommand is returned
        /// afterwards; only an execute action is passed, so each Execute method handles missing
        /// state on its own.
        /// </summary>
        RelayCommand _SaveSubMenuDetailsCommand;

        public ICommand SaveSubMenuDetailsCommand
        {
            get
            {
                if (_SaveSubMenuDetailsCommand == null)
                {
                    _SaveSubMenuDetailsCommand = new RelayCommand(p => ExecuteSaveSubMenuDetailsCommand(p));
                }
                return _SaveSubMenuDetailsCommand;
            }
        }

        #endregion // SaveSubMenuDetailsCommand



        #region CancelSubMenuDetailsCommand

        RelayCommand _CancelSubMenuDetailsCommand;

        public ICommand CancelSubMenuDetailsCommand
        {
            get
            {
                if (_CancelSubMenuDetailsCommand == null)
                {
                    _CancelSubMenuDetailsCommand = new RelayCommand(p => ExecuteCancelSubMenuDetailsCommand(p));
                }
                return _CancelSubMenuDetailsCommand;
            }
        }

        #endregion // CancelSubMenuDetailsCommand


        #region CloseConfigurationCommand

        RelayCommand _CloseConfigurationCommand;

        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                {
                    _CloseConfigurationCommand = new RelayCommand(p => ExecuteCloseConfigurationCommand(p));
                }
                return _CloseConfigurationCommand;
            }
        }

        #endregion //  CloseConfigurationCommand


        #region DeleteCommand

        RelayCommand _DeleteCommand;

        public ICommand DeleteCommand
        {
            get
            {
                if(_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p));
                }
                return _DeleteCommand;  
            }
        }

        #endregion // DeleteCommand


        #region FillAddOnChargeExtraToAllCommand

        RelayCommand _FillAddOnChargeExtraToAllCommand;

        public ICommand FillAddOnChargeExtraToAllCommand
        {
            get
            {
                if (_FillAddOnChargeExtraToAllCommand == null)
                {
                    _FillAddOnChargeExtraToAllCommand = new RelayCommand(p => ExecuteFillAddOnChargeExtraToAllCommand(p));
                }
                return _FillAddOnChargeExtraToAllCommand;
            }
        }

        #endregion // FillAddOnChargeExtraToAllCommand


        #region FillDetailChargeExtraToAllCommand

        RelayCommand _FillDetailChargeExtraToAllCommand;

        public ICommand FillDetailChargeExtraToAllCommand
        {
            get
            {
                if (_FillDetailChargeExtraToAllCommand == null)
                {
                    _FillDetailChargeExtraToAllCommand = new RelayCommand(p => ExecuteFillDetailChargeExtraToAllCommand(p));
                }
                return _FillDetailChargeExtraToAllCommand;
            }
        }

        #endregion // FillDetailChargeExtraToAllCommand



        #region SelectUnselectAllChargeableCommand

        RelayCommand _SelectUnselectAllChargeableCommand;

        public ICommand SelectUnselectAllChargeableCommand
        {
            get
            {
                if (_SelectUnselectAllChargeableCommand == null)
                {
                    _SelectUnselectAllChargeableCommand = new RelayCommand(p => ExecuteSelectUnselectAllChargeableCommand(p));
                }
                return _SelectUnselectAllChargeableCommand;
            }
        }

        #endregion // SelectUnselectAllChargeableCommand


        #region SelectUnselectAllAddOnsChargeableCommand

        RelayCommand _SelectUnselectAllAddOnsChargeableCommand;

        public ICommand SelectUnselectAllAddOnsChargeableCommand
        {
            get
            {
                if (_SelectUnselectAllAddOnsChargeableCommand == null)
                {
                    _SelectUnselectAllAddOnsChargeableCommand = new RelayCommand(p => ExecuteSelectUnselectAllAddOnsChargeableCommand(p));
                }
                return _SelectUnselectAllAddOnsChargeableCommand;
            }
        }

        #endregion // SelectUnselectAllAddOnsChargeableCommand


        #region SelectUnselectAllShowToppingCommand

        RelayCommand _SelectUnselectAllShowToppingCommand;

        public ICommand SelectUnselectAllShowToppingCommand
        {
            get
            {
                if (_SelectUnselectAllShowToppingCommand == null)
                {
                    _SelectUnselectAllShowToppingCommand = new RelayCommand(p => ExecuteSelectUnselectAllShowToppingCommand(p));
                }
                return _SelectUnselectAllShowToppingCommand;
            }
        }

        #endregion // SelectUnselectAllShowToppingCommand




        #region SaveCommand

        RelayCommand _SaveCommand;

        public ICommand SaveCommand
        {
            get
            {
                if(_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p));
                }
                return _SaveCommand;    
            }
        }

        #endregion //  SaveCommand


        #region CancelCommand

        RelayCommand _CancelCommand;

        public ICommand CancelCommand
        {
            get
            {
                if(_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(p => ExecuteCancelCommand(p));
                }
                return _CancelCommand;  
            }
        }

        #endregion //  CancelCommand



        #region DeleteOptionCommand

        RelayCommand _DeleteOptionCommand;

        public ICommand DeleteOptionCommand
        {
            get
            {
                if (_DeleteOptionCommand == null)
                {
                    _DeleteOptionCommand = new RelayCommand(p => ExecuteDeleteOptionCommand(p));
                }
                return _DeleteOptionCommand;
            }
        }

        #endregion //  DeleteOptionCommand






        #region ShowSubMenuDetailsCommand

        RelayCommand _ShowSubMenuDetailsCommand;

        public ICommand ShowSubMenuDetailsCommand
        {
            get
            {
                if(_ShowSubMenuDetailsCommand == null)
                {
                    _ShowSubMenuDetailsCommand = new RelayCommand(p => ExecuteShowSubMenuDetailsCommand(p));
                }
                return _ShowSubMenuDetailsCommand;  
            }
        }

        #endregion //  ShowSubMenuDetailsCommand





        /// <summary>
        /// Leaves the configuration screen by switching the main view model's tab to the dashboard.
        /// </summary>
        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.MainSelectedTab = UIClasses.MainSelectedTab.Dashboard;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        /// <summary>
        /// Writes the details panel's sub-menu back and hides the panel. It sends no EntityMessage,
        /// so OnMessage does not refresh the SubMenus list after this save.
        /// </summary>
        private async void ExecuteSaveSubMenuDetailsCommand(object p)
        {
            try
            {
                await SubMenuDAL.Update(SelectedSubMenu);
                IsSubMenuDetailsVisible = false;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Hides the panel without saving; edits stay on the loaded SelectedSubMenu object until
        /// the next show reloads it by Id.
        /// </summary>
        private void ExecuteCancelSubMenuDetailsCommand(object p)
        {
            try
            {
                IsSubMenuDetailsVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// The command parameter, when given, becomes the selected row; a parameter that is not a
        /// SubMenu makes SelectedSubMenu null through the as cast. After the user confirms, the row
        /// is deleted and a Deleted message is sent, which this instance's OnMessage uses to drop
        /// the row from SubMenus.
        /// </summary>
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if(p != null)
                {
                    SelectedSubMenu = p as SubMenu;
                }

                if(MessageBox.Show("Are you sure you want to delete this SubMenu?", "Delete SubMenu", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }


                // Held in a local so the delete call and the message refer to the same object even
                // if SelectedSubMenu changes during the await.
                var deletedSubMenu = SelectedSubMenu;
                await SubMenuDAL.Delete(deletedSubMenu);

                Messenger.Default.Send(new EntityMessage<SubMenu>(deletedSubMenu, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Copies the first add-on's ExtraCharge onto every add-on, the first included. For charges
        /// 1.50, 0 and 2.00 all three end at 1.50; an empty list leaves nothing to do.
        /// </summary>
        private void ExecuteFillAddOnChargeExtraToAllCommand(object p)
        {
            try
            {
                var first = SelectedSubMenu.SubMenuAddOns.FirstOrDefault();
                if(first != null)
                {
                    foreach(var detail in SelectedSubMenu.SubMenuAddOns)
                    {
                        detail.ExtraCharge = first.ExtraCharge;
                    }
                }

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Same fill as for add-ons, applied to SubMenuDetails: the first detail's ExtraCharge is
        /// written to all of them.
        /// </summary>
        private void ExecuteFillDetailChargeExtraToAllCommand(object p)
        {
            try
            {
                var first = SelectedSubMenu.SubMenuDetails.FirstOrDefault();
                if (first != null)
                {
                    foreach (var detail in SelectedSubMenu.SubMenuDetails)
                    {
                        detail.ExtraCharge = first.ExtraCharge;
                    }
                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Flips the remembered flag, then writes it to every detail's IsChargeable. The flag
        /// ignores per-row edits: if it is false and some rows were ticked by hand, one click sets
        /// every row to true and the next sets all to false.
        /// </summary>
        private void ExecuteSelectUnselectAllChargeableCommand(object p)
        {
            try
            {
                IsAllChargeableSelected = !IsAllChargeableSelected;


                foreach (var subMenuDetail in SelectedSubMenu.SubMenuDetails)
                {
                    subMenuDetail.IsChargeable = IsAllChargeableSelected;
                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }





        /// <summary>
        /// Same toggle as for details, over SubMenuAddOns with its own flag.
        /// </summary>
        private void ExecuteSelectUnselectAllAddOnsChargeableCommand(object p)
        {
            try
            {
                IsAllAddOnsChargeableSelected = !IsAllAddOnsChargeableSelected;


                foreach (var subMenuAddOn in SelectedSubMenu.SubMenuAddOns)
                {
                    subMenuAddOn.IsChargeable = IsAllAddOnsChargeableSelected;
                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Same toggle, writing ShowTopping on every detail with a separate flag, so it runs
        /// independently of the chargeable toggles.
        /// </summary>
        private void ExecuteSelectUnselectAllShowToppingCommand(object p)
        {
            try
            {
                IsAllShowToppingSelected = !IsAllShowToppingSelected;


                foreach (var subMenuDetail in SelectedSubMenu.SubMenuDetails)
                {
                    subMenuDetail.ShowTopping = IsAllShowToppingSelected;
                }


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }





        /// <summary>
        /// Saves the edited sub-menu, then starts the next one prefilled with the same category,
        /// product and options.
        /// </summary>
        private async void ExecuteSaveCommand(object p)
        {
            try
            {


                // Captured before saving because SubMenu is replaced further down; hasOptions is
                // read before the empty-options check below, so the next sub-menu receives the
                // value as it stood before that check.
                var selectedCategory = SubMenu.Category;
                var selectedProduct = SubMenu.Product;
                var hasOptions = SubMenu.HasOptions;
                var subMenuOptions = SubMenu.SubMenuOptions;


                // LinkedCategory is the only field checked here; without it nothing is saved and
                // the form stays as it is.
                if (SubMenu.LinkedCategory is null)
                {
                    MessageBox.Show("Select category to which you want to link sub menu", "Select category to link", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // A sub-menu with no options is saved with HasOptions false, whatever the flag
                // said.
                if(!SubMenu.SubMenuOptions.Any())
                {
                    SubMenu.HasOptions = false;
                }

                // Id 0 marks a sub-menu not yet stored, so it is inserted; any other Id is
                // updated. A null result from either call ends the method before the form is
                // reset, keeping the entered data. The message sent afterwards reaches OnMessage,
                // which reloads the row by Id.
                if (SubMenu.Id == 0)
                {
                    var data = await SubMenuDAL.Insert(SubMenu);
                    if (data is null)
                        return;

                    Messenger.Default.Send(new EntityMessage<SubMenu>(SubMenu, EntityMessageType.Added));
                }
                else
                {
                    var data = await SubMenuDAL.Update(SubMenu);
                    if (data is null)
                        return;

                    Messenger.Default.Send(new EntityMessage<SubMenu>(SubMenu, EntityMessageType.Changed));
                }
                // The new SubMenu goes through the setter, which attaches the change handlers.
                SubMenu = new SubMenu();
                // Category and Product are assigned only while both flags are false; the captured
                // HasOptions and options are set afterwards, before the flags return to true.
                SubMenu.CanRaiseCategoryChange = false;
                SubMenu.CanRaiseProductChange = false;

                // The category and product are re-read by Id rather than reused from the saved
                // sub-menu; with no captured product, Product is left unset.
                SubMenu.Category = await CategoryDAL.GetCategoryById(selectedCategory.Id);
                
                if(selectedProduct != null)
                    SubMenu.Product = await ProductDAL.GetProductById(selectedProduct.Id);
                
                SubMenu.HasOptions = hasOptions;
                // The captured collection object itself is handed to the new sub-menu, and its
                // options' Ids are set to 0 below, matching how options are copied in
                // SetCategoryOptions.
                SubMenu.SubMenuOptions = subMenuOptions;

                foreach(var opt in SubMenu.SubMenuOptions)
                {
                    opt.Id = 0;
                }
                SubMenu.CanRaiseCategoryChange = true;
                SubMenu.CanRaiseProductChange = true;


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Discards the edit by starting a fresh SubMenu; Products and SubMenus keep the lists of
        /// the previous choice.
        /// </summary>
        private void ExecuteCancelCommand(object p)
        {
            try
            {
                SubMenu = new SubMenu();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }



        /// <summary>
        /// Removes the option passed as parameter from the edited sub-menu's list; the parameter is
        /// cast to OrderOption, the type SubMenuOptions accepts here.
        /// </summary>
        private void ExecuteDeleteOptionCommand(object p)
        {
            try
            {
                var option = p as OrderOption;
                SubMenu.SubMenuOptions.Remove(option);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        /// <summary>
        /// Opens the details panel for a row. The row from the parameter, or the current selection,
        /// is used only for its Id: the sub-menu is fetched again, its details and add-ons are
        /// loaded from SubMenuDAL, and only then is the panel shown.
        /// </summary>
        private async void ExecuteShowSubMenuDetailsCommand(object p)
        {
            try
            {
                if(p != null)
                {
                    SelectedSubMenu = p as SubMenu;
                }

                // From here SelectedSubMenu refers to the freshly fetched instance, not the row
                // object held in SubMenus.
                SelectedSubMenu = await SubMenuDAL.GetSubMenuById(SelectedSubMenu.Id);

                SelectedSubMenu.SubMenuDetails = await SubMenuDAL.SetDetails(SelectedSubMenu);
                SelectedSubMenu.SubMenuAddOns = await SubMenuDAL.SetAddOns(SelectedSubMenu);

                IsSubMenuDetailsVisible = true;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        /// <summary>
        /// Keeps SubMenus in step with add, change and delete messages. Added and changed rows are
        /// reloaded by Id instead of using the message entity. Added is skipped while SubMenus is
        /// not yet loaded, which happens only once a category or product has been chosen.
        /// </summary>
        private async void OnMessage(EntityMessage<Data.Entities.SubMenu> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    SubMenus?.Add(await SubMenuDAL.GetSubMenuById(message.Entity.Id));
                    break;
                case EntityMessageType.Changed:
                    // Rows are matched with Equals against the message entity. The reloaded copy
                    // goes in at the old index: with the match at index 2, that row is removed and
                    // the reloaded one inserted at 2, keeping the list order.
                    var existing = SubMenus.FirstOrDefault(x => x.Equals(message.Entity));
                    if (existing != null)
                    {
                        var index = SubMenus.IndexOf(existing);
                        SubMenus.Remove(existing);
                        SubMenus.Insert(index, await SubMenuDAL.GetSubMenuById(message.Entity.Id));
                    }
                    break;
                case EntityMessageType.Deleted:
                    // A deleted row is only removed; nothing is reloaded for it.
                    var deletedSubMenu = SubMenus.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deletedSubMenu != null)
                    {
                        SubMenus.Remove(deletedSubMenu);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirrors the SubMenu handler for Categorys, but puts the message entity itself into the
        /// list instead of reloading it by Id; Added is skipped while LoadList has not yet filled
        /// Categorys.
        /// </summary>
        private void OnMessage(EntityMessage<Category> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    Categorys?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    var existing = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (existing != null)
                    {
                        var index = Categorys.IndexOf(existing);
                        Categorys.Remove(existing);
                        Categorys.Insert(index, message.Entity);

                    }
                    break;
                case EntityMessageType.Deleted:
                    var deletedCategory = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deletedCategory != null)
                    {
                        Categorys.Remove(deletedCategory);
                    }
                    break;
                default:
                    break;
            }
        }

    }
}
