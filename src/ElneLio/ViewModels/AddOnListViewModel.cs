/*
 * Drives a WPF screen that lists categories and the add-ons of the selected category, and lets the
 * user add, edit, delete and copy add-ons. The constructor registers for entity messages and
 * starts an async category load. Choosing the first category through the SelectedCategory setter
 * then starts LoadAddOns, which fills AddOns and selects its first item. Commands open an
 * AddOnViewModel editor, delete an add-on and then broadcast a Deleted message, or copy add-ons
 * into another category. The message handlers keep AddOns and Categorys in step with changes sent
 * through the Messenger, including this class's own deletes, and most methods pass exceptions to
 * GlobalModels.FoundExceptionUI.
 */
namespace ElneLio.ViewModels
{
    using Common;
    using Common.MVVM;
    using GalaSoft.MvvmLight.Messaging;
    using ElneLio.EntityFramwork;
    using ElneLio.UIClasses;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Data.Entities;
    using MVVM;

    /// <summary>
    ///     Add On List ViewModel
    /// </summary>
    public class AddOnListViewModel : BindableViewModel
    {
        #region Private Fields

        /// <summary>
        /// Replaced as a whole collection on each category load, and edited in place by the AddOn
        /// message handler.
        /// </summary>
        private ObservableCollection<AddOn> _AddOns;
        private AddOn _SelectedAddOn;
        private ObservableCollection<Category> _Categorys;
        private Category _SelectedCategory;
        private bool _IsCreateControlVisible;
        private AddOnViewModel _AddOnViewModel;
        /// <summary>
        /// Target category for the copy command; its setter also refreshes
        /// IsCopyAddOnsToCategorySelected.
        /// </summary>
        private Category _CopyAddOnsToCategory;
        /// <summary>
        /// When false, the copy command zeroes every price on the copied add-ons.
        /// </summary>
        private bool _CopyAddOnPrices;
        private bool _IsCopyToAddOnsCategoryVisible;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        ///     Add On List ViewModel
        /// </summary>
        public AddOnListViewModel()
        {
            try
            {
                // Registration happens before LoadList, so messages sent while the categories are
                // still loading already reach the handlers.
                Messenger.Default.Register<EntityMessage<AddOn>>(this, OnMessage);
                Messenger.Default.Register<EntityMessage<Category>>(this, OnMessage);
                // LoadList is async void, so the constructor returns before the categories arrive;
                // errors after its first await are caught inside LoadList, not by the catch below.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        ///     Load List
        /// </summary>
        public async void LoadList()
        {
            try
            {
                // Get Categorys
                List<Category> allCategorys = await CategoryDAL.GetCategorys();
                // The setter raises a change only when a different collection is assigned, which a
                // fresh load always provides.
                Categorys = allCategorys.ToObservableCollection();
                if (Categorys.Any())
                {
                    // Assigning through the setter starts LoadAddOns for that category, so the
                    // first category's add-ons appear with no further call. On an empty list the
                    // selection is left as it was, which is null on the first load.
                    SelectedCategory = Categorys.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        ///     All Entities.AddOn
        /// </summary>
        public ObservableCollection<AddOn> AddOns
        {
            get
            {
                return this._AddOns;
            }

            set
            {
                // A change is raised only when a different value is assigned, so the same
                // reference twice notifies once.
                if (this._AddOns != value)
                {
                    this._AddOns = value;
                    this.OnPropertyChanged("AddOns");
                }
            }
        }

        /// <summary>
        ///     Selected Entities.AddOn
        /// </summary>
        public AddOn SelectedAddOn
        {
            get
            {
                return this._SelectedAddOn;
            }

            set
            {
                if (this._SelectedAddOn != value)
                {
                    this._SelectedAddOn = value;
                    this.OnPropertyChanged("SelectedAddOn");
                    // IsRowSelected is computed from SelectedAddOn, so bindings to it must be told
                    // when the selection moves.
                    this.OnPropertyChanged("IsRowSelected");
                }
            }
        }

        /// <summary>
        ///     All Entities.Category
        /// </summary>
        public ObservableCollection<Category> Categorys
        {
            get
            {
                return this._Categorys;
            }

            set
            {
                if (this._Categorys != value)
                {
                    this._Categorys = value;
                    this.OnPropertyChanged("Categorys");
                }
            }
        }

        /// <summary>
        ///     Selected Entities.Category
        /// </summary>
        public Category SelectedCategory
        {
            get
            {
                return this._SelectedCategory;
            }

            set
            {
                if (this._SelectedCategory != value)
                {
                    this._SelectedCategory = value;
                    this.OnPropertyChanged("SelectedCategory");
                    this.OnPropertyChanged("IsRowSelected");
                    // Clearing the category loads nothing, so AddOns keeps the previous category's
                    // items.
                    if (SelectedCategory != null)
                    {
                        // Load items
                        LoadAddOns(SelectedCategory.Id);
                    }
                }
            }
        }

        /// <summary>
        /// The method is async void, so a quick change of category can start two loads; only the
        /// load for the category still selected fills AddOns.
        /// </summary>
        private async void LoadAddOns(int p_CategoryId)
        {
            try
            {
                // The category id is passed in rather than read later, so the check below can
                // compare it with the selection current after the await.
                var addons = await AddOnDAL.GetAddOns(p_CategoryId);
                if (SelectedCategory == null || SelectedCategory.Id != p_CategoryId)
                {
                    return;
                }
                AddOns = addons.ToObservableCollection();
                // On an empty list SelectedAddOn is cleared, so IsRowSelected is false.
                if (AddOns.Any())
                {
                    SelectedAddOn = AddOns.FirstOrDefault();
                }
                else
                {
                    SelectedAddOn = null;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Is Create Control Visible
        /// </summary>
        public bool IsCreateControlVisible
        {
            // Set to true by the add and update commands so the editor panel appears.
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

        /// <summary>
        /// AddOn ViewModel
        /// </summary>
        public AddOnViewModel AddOnViewModel
        {
            get
            {
                return _AddOnViewModel;
            }

            set
            {
                if (_AddOnViewModel != value)
                {
                    _AddOnViewModel = value;
                    OnPropertyChanged("AddOnViewModel");
                }
            }
        }

        /// <summary>
        ///     Row is selected property
        /// </summary>
        public bool IsRowSelected
        {
            // Drives whether row-level actions are enabled; it has no backing field and is raised
            // by the SelectedAddOn and SelectedCategory setters.
            get
            {
                // Ok if selected
                return this.SelectedAddOn != null;
            }
        }

        /// <summary>
        /// Copy Add Ons To Category
        /// </summary>
        public Category CopyAddOnsToCategory
        {
            get
            {
                return _CopyAddOnsToCategory;
            }

            set
            {
                if (_CopyAddOnsToCategory != value)
                {
                    _CopyAddOnsToCategory = value;
                    OnPropertyChanged("CopyAddOnsToCategory");
                    OnPropertyChanged("IsCopyAddOnsToCategorySelected");
                }
            }
        }

        /// <summary>
        /// Copy Add On Prices
        /// </summary>
        public bool CopyAddOnPrices
        {
            get
            {
                return _CopyAddOnPrices;
            }

            set
            {
                if (_CopyAddOnPrices != value)
                {
                    _CopyAddOnPrices = value;
                    OnPropertyChanged("CopyAddOnPrices");
                }
            }
        }

        /// <summary>
        /// IsCopyAddOnsToCategorySelected
        /// </summary>
        public bool IsCopyAddOnsToCategorySelected
        {
            get
            {
                // Derived from CopyAddOnsToCategory, whose setter raises this property's change
                // notification.
                return CopyAddOnsToCategory != null;
            }
        }

        /// <summary>
        /// Is Copy To .. Category Visible
        /// </summary>
        public bool IsCopyToAddOnsCategoryVisible
        {
            // Toggled by the show and hide commands and cleared after a successful copy.
            get
            {
                return _IsCopyToAddOnsCategoryVisible;
            }

            set
            {
                if (_IsCopyToAddOnsCategoryVisible != value)
                {
                    _IsCopyToAddOnsCategoryVisible = value;
                    OnPropertyChanged("IsCopyToAddOnsCategoryVisible");
                }
            }
        }

        #endregion Public Properties

        #region Commands
        /// <summary>
        /// Each command is created on first read of its property and then cached, so the view
        /// always binds to the same instance.
        /// </summary>
        private RelayCommand _AddCommand;
        private RelayCommand _ShowCopyAddOnsToCategoryListCommand;
        private RelayCommand _HideCopyAddOnsToCategoryListCommand;
        private RelayCommand _CopyFromCommand;
        private RelayCommand _UpdateCommand;
        private RelayCommand _CloseConfigurationCommand;
        private RelayCommand _DeleteCommand;


        /// <summary>
        /// Add New Command
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(p => ExecuteAddCommand(p));
                }

                return _AddCommand;
            }
        }

        /// <summary>
        /// Show Copy Add Ons To Category
        /// </summary>
        public ICommand ShowCopyAddOnsToCategoryListCommand
        {
            get
            {
                if (_ShowCopyAddOnsToCategoryListCommand == null)
                {
                    _ShowCopyAddOnsToCategoryListCommand = new RelayCommand(p => ExecuteShowCopyAddOnsToCategoryListCommand(p));
                }

                return _ShowCopyAddOnsToCategoryListCommand;
            }
        }

        /// <summary>
        /// Hide Copy Add Ons To Category List
        /// </summary>
        public ICommand HideCopyAddOnsToCategoryListCommand
        {
            get
            {
                if (_HideCopyAddOnsToCategoryListCommand == null)
                {
                    _HideCopyAddOnsToCategoryListCommand = new RelayCommand(p => ExecuteHideCopyAddOnsToCategoryListCommand(p));
                }

                return _HideCopyAddOnsToCategoryListCommand;
            }
        }

        /// <summary>
        /// Copy From Another Category
        /// </summary>
        public ICommand CopyFromCommand
        {
            get
            {
                if (_CopyFromCommand == null)
                {
                    _CopyFromCommand = new RelayCommand(p => ExecuteCopyFromCommand(p));
                }

                return _CopyFromCommand;
            }
        }

        /// <summary>
        /// Update Command
        /// </summary>
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand(p => ExecuteUpdateCommand(p));
                }

                return _UpdateCommand;
            }
        }

        /// <summary>
        /// Close Configuration Command
        /// </summary>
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

        /// <summary>
        /// Delete Command
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand(p => ExecuteDeleteCommand(p));
                }

                return _DeleteCommand;
            }
        }

        /// <summary>
        /// Execute Close Configuration Command
        /// </summary>
        /// <param name="p"></param>
        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaving this screen is done by switching the shared main view model to the
                // Dashboard tab.
                GlobalModels.MainViewModel.MainSelectedTab = UIClasses.MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Execute Copy From Command
        /// </summary>
        /// <param name="p"></param>
        private async void ExecuteCopyFromCommand(object p)
        {
            try
            {
                // The dialog title shows whether prices come along. If SelectedCategory or
                // CopyAddOnsToCategory is null, building the text throws, the catch reports it and
                // nothing is copied.
                if(MessageBox.Show("Are you sure you want to copy all the Add Ons from " + SelectedCategory.Name + " to " + CopyAddOnsToCategory.Name + "?", "Copy Add Ons (" + (CopyAddOnPrices ? "with" : "without") + " prices)", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                // Existing Add Ons
                List<AddOn> existingAddOns = await AddOnDAL.GetAddOns(CopyAddOnsToCategory.Id);
                // The copy loop walks a fresh load of the add-ons of SelectedCategory and edits
                // those loaded objects before inserting them as new rows.
                List<AddOn> copyAddOns = await AddOnDAL.GetAddOns(SelectedCategory.Id);
                // Names are compared with ordinal ==. For example, if the source has Cheese and
                // Ham and the target already has Ham, only Cheese is inserted. existingAddOns is
                // not updated inside the loop, so two source add-ons with the same name are both
                // inserted.
                foreach (var addOnToCopy in copyAddOns)
                {
                    // If AddOn name not already in use in the category
                    if (!existingAddOns.Any(x => x.Name == addOnToCopy.Name))
                    {
                        // Update category
                        addOnToCopy.Id = 0;
                        // The copy is assigned the target category object with a zero Id. Its
                        // options are replaced by an empty list and HasOptions is cleared, so the
                        // source's options are never carried over.
                        addOnToCopy.Category = CopyAddOnsToCategory;
                        addOnToCopy.AddOnOptions = new ObservableCollection<OrderOption>();
                        addOnToCopy.HasOptions = false;
                        // If copy prices is not selected remove the add on prices
                        if(!CopyAddOnPrices)
                        {
                            // Six price fields are zeroed here; any other field, such as Name,
                            // keeps the source value.
                            addOnToCopy.CollectionPrice = 0;
                            addOnToCopy.CostPrice = 0;
                            addOnToCopy.DefaultPrice = 0;
                            addOnToCopy.DeliveryPrice = 0;
                            addOnToCopy.DisplayPrice = 0;
                            addOnToCopy.EatInPrice = 0;
                        }
                        // Insert copied AddOn
                        await AddOnDAL.Insert(addOnToCopy);
                    }
                }

                // The panel is hidden only after every insert has been awaited. If an insert
                // throws, the loop stops, the panel stays open and the catch reports the error.
                IsCopyToAddOnsCategoryVisible = false;
                // The current AddOns list is not reloaded, because the copies belong to
                // CopyAddOnsToCategory rather than to the shown category.
                MessageBox.Show("Add Ons copied successfully!", "Add Ons Copied", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Execute Add Command
        /// </summary>
        /// <param name="p"></param>
        public async void ExecuteAddCommand(object p)
        {
            // The editor is made visible before any await, so it appears at once and is filled as
            // the data arrives. A null SelectedCategory throws at the reload and is reported by
            // the catch.
            try
            {
                // Show Create User Control
                IsCreateControlVisible = true;
                // Create Page
                AddOnViewModel = new AddOnViewModel();

                // Copy existing AddOn Options
                AddOn addOnToCopyToNew = AddOnViewModel.AddOn;
                // The category is reloaded by id, and the else branch reads CategoryOptions from
                // this reloaded object rather than from SelectedCategory.
                Category category = await CategoryDAL.GetCategoryById(SelectedCategory.Id);
                addOnToCopyToNew.Category = category;

                // If the list of add ons has items
                if (AddOns.Any())
                {
                    // Get the last one
                    AddOn addOnToCopyFrom = AddOns.Last();
                    // Reload it as we need the list of options
                    addOnToCopyFrom = await AddOnDAL.GetAddOnById(addOnToCopyFrom.Id);
                    // Copy AddOns from last
                    AddOnViewModel.AddOn.HasOptions = addOnToCopyFrom.HasOptions;
                    // Copy AddOns type from last
                    AddOnViewModel.AddOn.AddOnTypeId = addOnToCopyFrom.AddOnTypeId;
                    // Both the type id and the type object are copied so the new add-on matches
                    // the template either way.
                    AddOnViewModel.AddOn.AddOnType = addOnToCopyFrom.AddOnType;
                    // Loop over options
                    foreach (var option in addOnToCopyFrom.AddOnOptions)
                    {
                        // Deep copy the option
                        OrderOption copiedOption = option.DeepCopy();
                        // Remove the Id
                        copiedOption.Id = 0;
                        // Add to the new AddOn
                        AddOnViewModel.AddOn.AddOnOptions.Add(copiedOption);
                    }
                }
                else
                {
                    // Use the prent category if no items yet
                    AddOnViewModel.AddOn.HasOptions = SelectedCategory.HasOptions;
                    // Loop over options
                    foreach (var option in AddOnViewModel.AddOn.Category.CategoryOptions)
                    {
                        // Deep copy the option
                        OrderOption copiedOption = option.DeepCopy();
                        // Remove the Id
                        copiedOption.Id = 0;
                        // Add to the new AddOn
                        AddOnViewModel.AddOn.AddOnOptions.Add(copiedOption);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Execute Show Category Copy AddOns List Command
        /// </summary>
        /// <param name="p"></param>
        private void ExecuteShowCopyAddOnsToCategoryListCommand(object p)
        {
            try
            {
                // Only shows the category picker; the copy itself runs from CopyFromCommand.
                IsCopyToAddOnsCategoryVisible = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Execute Hide Category Add Ons List
        /// </summary>
        /// <param name="p"></param>
        private void ExecuteHideCopyAddOnsToCategoryListCommand(object p)
        {
            try
            {
                IsCopyToAddOnsCategoryVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Execute Update Command
        /// </summary>
        /// <param name="p"></param>
        private async void ExecuteUpdateCommand(object p)
        {
            // The editor is shown with a fresh AddOnViewModel before the await, then given a
            // reloaded copy of the selected add-on rather than the list instance. If SelectedAddOn
            // is null, reading its Id throws and the catch reports it.
            try
            {
                // Show Create User Control
                IsCreateControlVisible = true;
                // Create Page
                AddOnViewModel = new AddOnViewModel();
                // The entity is fetched again by id, so edits in the editor do not touch the
                // object held in AddOns.
                AddOnViewModel.AddOn = await AddOnDAL.GetAddOnById(SelectedAddOn.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Execute Delete Command
        /// </summary>
        /// <param name="p"></param>
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                // Confirm
                if (MessageBox.Show("Are you sure you want to delete this AddOn?", "Delete AddOn", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                // SelectedAddOn is captured before the await; the message sent next carries that
                // value, and the Deleted handler drops it from AddOns.
                var deletedAddOn = SelectedAddOn;
                // The message is sent only after Delete completes; if Delete throws, no message
                // goes out and the list is left unchanged.
                await AddOnDAL.Delete(deletedAddOn);
                // Sending through the Messenger instead of removing directly lets every registered
                // view model, this one included, drop the add-on.
                Messenger.Default.Send(new EntityMessage<AddOn>(deletedAddOn, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion Commands

        #region Private Methods
        /// <summary>
        /// Handles AddOn messages from any sender, including this class's own delete.
        /// </summary>
        private void OnMessage(EntityMessage<AddOn> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // Added entities are appended whatever category they belong to; before AddOns is
                    // loaded the message is skipped.
                    AddOns?.Add(message.Entity);
                    break;

                case EntityMessageType.Changed:
                    // Matching uses AddOn.Equals, so what counts as the same add-on is decided by
                    // that type.
                    var existingAddOnUpdate = AddOns.FirstOrDefault(x => x.Equals(message.Entity));

                    if (existingAddOnUpdate != null)
                    {
                        // The replacement goes back at the same index to keep the list order. For
                        // example, with A, B and C shown and B changed to B', the list becomes A,
                        // B' and C.
                        var indexUpdate = AddOns.IndexOf(existingAddOnUpdate);
                        AddOns.Remove(existingAddOnUpdate);
                        AddOns.Insert(indexUpdate, message.Entity);
                    }

                    break;

                case EntityMessageType.Deleted:
                    // An entity not found here, such as one from another category, is ignored.
                    var existingAddOn = AddOns.FirstOrDefault(x => x.Equals(message.Entity));
                    if (existingAddOn != null)
                    {
                        AddOns.Remove(existingAddOn);
                    }

                    break;
            }
        }

        /// <summary>
        /// Mirrors the AddOn handler for the category list; Added categories are appended at the
        /// end and are not selected.
        /// </summary>
        private void OnMessage(EntityMessage<Category> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // Added messages that arrive before LoadList has filled Categorys are skipped.
                    if (Categorys != null)
                    {
                        Categorys.Add(message.Entity);
                    }

                    break;

                case EntityMessageType.Changed:
                    // Matching uses Category.Equals; the changed entity takes the old one's
                    // position in the list.
                    var existingCategoryUpdate = Categorys.FirstOrDefault(x => x.Equals(message.Entity));

                    if (existingCategoryUpdate != null)
                    {
                        var indexUpdate = Categorys.IndexOf(existingCategoryUpdate);
                        Categorys.Remove(existingCategoryUpdate);
                        Categorys.Insert(indexUpdate, message.Entity);
                    }

                    break;

                case EntityMessageType.Deleted:
                    // Removing a category here does not change SelectedCategory or AddOns.
                    var existingCategory = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (existingCategory != null)
                    {
                        Categorys.Remove(existingCategory);
                    }

                    break;
            }
        }
        #endregion Private Methods
    }
}
