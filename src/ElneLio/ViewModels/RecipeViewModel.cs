/*
 * Edits one recipe: it holds the Recipe, plus a RecipeDetail being composed before it is added to
 * Recipe.RecipeDetails. Products for the recipe and for each detail are chosen in a modal
 * product-selection dialog. Save refuses an empty recipe, refuses a new recipe whose product
 * already has one, and otherwise inserts (Id 0) or updates. It then broadcasts an Added or Changed
 * message that RecipeListViewModel applies to its list. Finally it reaches that list view model
 * through GlobalModels to either hide the editor or open a fresh one.
 */
using Common.MVVM;
using Data;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using ElneLio.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class RecipeViewModel : BindableViewModel
    {
        #region Constructor

        public RecipeViewModel()
        {
            try
            {
                // Both start as new objects so the form's bindings have targets.
                // ExecuteUpdateCommand replaces Recipe afterwards with the one loaded by Id.
                this.Recipe = new Recipe();
                this.RecipeDetail = new RecipeDetail();

            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        public async void LoadList()
        {
        }

        #endregion Constructor

        #region Public Properties
        private Recipe _Recipe;
        public Recipe Recipe
        {
            get
            {
                return this._Recipe;
            }
            set
            {
                if (this._Recipe != value)
                {
                    this._Recipe = value;
                    this.OnPropertyChanged("Recipe");
                }
            }
        }

        private RecipeDetail _RecipeDetail;
        public RecipeDetail RecipeDetail
        {
            get
            {
                return this._RecipeDetail;
            }
            set
            {
                if (this._RecipeDetail != value)
                {
                    this._RecipeDetail = value;
                    this.OnPropertyChanged("RecipeDetail");
                }
            }
        }


        /// <summary>
        /// Starts as true for a new recipe. The update path sets it to false before the loaded
        /// recipe is assigned.
        /// </summary>
        private bool _IsProductSelectionVisible = true;
        public bool IsProductSelectionVisible
        {
            get
            {
                return _IsProductSelectionVisible;
            }
            set
            {
                if (_IsProductSelectionVisible != value)
                {
                    _IsProductSelectionVisible = value;
                    OnPropertyChanged("IsProductSelectionVisible");
                }
            }
        }
        #endregion Public Properties

        #region Commands

        private RelayCommand _SearchRecipeProductCommand;
        public ICommand SearchRecipeProductCommand
        {
            get
            {
                if (_SearchRecipeProductCommand == null)
                {
                    // Created once and cached, like the other commands here.
                    _SearchRecipeProductCommand = new RelayCommand((p) => ExecuteSearchRecipeProductCommand(p));
                }
                return _SearchRecipeProductCommand;
            }
        }

        private RelayCommand _SearchProductCommand;
        public ICommand SearchProductCommand
        {
            get
            {
                if (_SearchProductCommand == null)
                {
                    _SearchProductCommand = new RelayCommand((p) => ExecuteSearchProductCommand(p));
                }
                return _SearchProductCommand;
            }
        }


        private RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand((p) => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }

        private RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand((p) => ExecuteSaveCommand(p));
                }
                return _SaveCommand;
            }
        }

        private RelayCommand _AddDetailCommand;
        public ICommand AddDetailCommand
        {
            get
            {
                if (_AddDetailCommand == null)
                {
                    _AddDetailCommand = new RelayCommand((p) => ExecuteAddDetailCommand(p));
                }
                return _AddDetailCommand;
            }
        }

        private RelayCommand _DeleteDetailCommand;
        public ICommand DeleteDetailCommand
        {
            get
            {
                if (_DeleteDetailCommand == null)
                {
                    _DeleteDetailCommand = new RelayCommand((p) => ExecuteDeleteDetailCommand(p));
                }
                return _DeleteDetailCommand;
            }
        }

        private void ExecuteSearchRecipeProductCommand(object p)
        {
            try
            {
                ProductsSelectionViewModel RecipeProductsSelectionViewModel = new ProductsSelectionViewModel(true);
                Views.ProductSelectionView RecipeProductSelectionView = new Views.ProductSelectionView() { DataContext = RecipeProductsSelectionViewModel };
                // ShowDialog blocks until the dialog closes. The product is taken only when
                // IsSelected is true, so cancelling keeps the current Recipe.Product.
                RecipeProductSelectionView.ShowDialog();
                if (RecipeProductsSelectionViewModel.IsSelected)
                {
                    Recipe.Product = RecipeProductsSelectionViewModel.SelectedProduct;
                }
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }
        private void ExecuteSearchProductCommand(object p)
        {
            try
            {
                // This dialog fills the product of the detail being composed, not the product of
                // the recipe.
                ProductsSelectionViewModel ProductsSelectionViewModel = new ProductsSelectionViewModel(null, true);
                Views.ProductSelectionView ProductSelectionView = new Views.ProductSelectionView() { DataContext = ProductsSelectionViewModel };
                ProductSelectionView.ShowDialog();
                if (ProductsSelectionViewModel.IsSelected)
                {
                    RecipeDetail.Product = ProductsSelectionViewModel.SelectedProduct;
                }
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        private void ExecuteAddDetailCommand(object p)
        {
            try
            {
                // A detail without a product is refused with a warning. The recipe's own product
                // is not checked here.
                if (RecipeDetail.Product == null)
                {
                    MessageBox.Show("You must select product for which you want to make Recipe", "Select Product", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // Adds the current instance, then starts a new one, so later typing in the form no
                // longer changes the row that was just added.
                Recipe.RecipeDetails.Add(RecipeDetail);
                RecipeDetail = new RecipeDetail();
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }
        private void ExecuteDeleteDetailCommand(object p)
        {
            try
            {
                // The command parameter is expected to be the row's RecipeDetail. With "as", any
                // other type becomes null.
                RecipeDetail l_RecipeDetail = p as RecipeDetail;
                Recipe.RecipeDetails.Remove(l_RecipeDetail);
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // The parameter decides what happens after a successful save: true closes the
                // editor, and false opens a blank one. For example, a null parameter converts to
                // false, and the string "True" converts to true.
                bool close = Convert.ToBoolean(p);

                // Checked before any database call, so an empty recipe never reaches RecipeDAL.
                if (!Recipe.RecipeDetails.Any())
                {
                    WPFCustomMessageBox.CustomMessageBox.Show("You can not save an empty Recipe", "Empty Recipe", MessageBoxButton.OK, MessageBoxImage.Warning, false);
                    return;
                }

                // Needs Recipe.Product to be set. The lookup runs on both paths, but its result is
                // only used to block duplicates when inserting.
                var lRecipe = await RecipeDAL.GetRecipeByProductId(this.Recipe.Product.Id);
                // An Id of 0 marks a recipe that has never been saved, so it goes to Insert. Any
                // other Id goes to Update.
                if (this.Recipe.Id == 0)
                {
                    if (lRecipe != null)
                    {
                        WPFCustomMessageBox.CustomMessageBox.Show("Recipe with the same product already exists.", "Recipe Already Exists", MessageBoxButton.OK, MessageBoxImage.Warning, false);
                        return;
                    }

                    // The date is stamped only on insert, so an update keeps whatever date the
                    // loaded recipe carries.
                    Recipe.RecipeDate = DateTime.Now;
                    var data = await RecipeDAL.Insert(Recipe);
                    // A null result stops here: no message is sent and the editor stays open.
                    if (data == null)
                    {
                        return;
                    }
                    // The message carries this.Recipe, not the object Insert returned, so the list
                    // receives the editor's instance.
                    Messenger.Default.Send<EntityMessage<Recipe>>(new EntityMessage<Recipe>(Recipe, EntityMessageType.Added));
                }
                else
                {
                    var result = await RecipeDAL.Update(Recipe);

                    if (result == null)
                    {
                        return;
                    }

                    // RecipeListViewModel finds the row to replace by Equals on this object.
                    Messenger.Default.Send<EntityMessage<Recipe>>(new EntityMessage<Recipe>(Recipe, EntityMessageType.Changed));
                }
                // The else branch calls ExecuteAddCommand, which replaces this view model with a
                // new one, so this instance is no longer shown after a save-and-new.
                if (close)
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.RecipeListViewModel.IsCreateControlVisible = false;
                }
                else
                {
                    GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.RecipeListViewModel.ExecuteAddCommand(null);
                }
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }
       
        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // Only hides the panel. Unsaved edits stay in this instance until the next Add or
                // Update replaces it.
                GlobalModels.MainViewModel.ConfigurationViewModel.StockManagementViewModel.RecipeListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        #endregion
    }
}
