/*
 * Builds the three stock list view models once in the constructor and exposes them as bindable
 * properties. A setter raises PropertyChanged only when the assigned value differs, so the bound
 * screen refreshes only on a real replacement. If any constructor throws, the error goes to
 * GlobalModels.FoundExceptionUI.
 */
using Common.MVVM;
using System;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Holds the three list view models of the stock screens. The editors close themselves through
    /// these properties, so they must not be replaced with null.
    /// </summary>
    public class StockManagementViewModel : BindableViewModel
    {
        private InventoryListViewModel _InventoryListViewModel;
        private PurchaseListViewModel _PurchaseListViewModel;
        private RecipeListViewModel _RecipeListViewModel;

        public StockManagementViewModel()
        {
            try
            {
                // The try block stops at the first throw, so a failure here leaves all three
                // properties null, and a failure in PurchaseListViewModel leaves
                // RecipeListViewModel null.
                this.InventoryListViewModel = new InventoryListViewModel();
                this.PurchaseListViewModel = new PurchaseListViewModel();
                this.RecipeListViewModel = new RecipeListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public InventoryListViewModel InventoryListViewModel
        {
            get => _InventoryListViewModel;
            set
            {
                // Assigning the same instance again raises no notification.
                if (_InventoryListViewModel != value)
                {
                    _InventoryListViewModel = value;
                    // The string must match the property name exactly, or bindings miss the
                    // update.
                    OnPropertyChanged("InventoryListViewModel");
                }
            }
        }

        public PurchaseListViewModel PurchaseListViewModel
        {
            get => _PurchaseListViewModel;
            set
            {
                if (_PurchaseListViewModel != value)
                {
                    _PurchaseListViewModel = value;
                    OnPropertyChanged("PurchaseListViewModel");
                }
            }
        }

        public RecipeListViewModel RecipeListViewModel
        {
            get => _RecipeListViewModel;
            set
            {
                if (_RecipeListViewModel != value)
                {
                    _RecipeListViewModel = value;
                    OnPropertyChanged("RecipeListViewModel");
                }
            }
        }
    }
}
