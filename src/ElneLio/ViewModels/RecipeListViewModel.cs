/*
 * Runs a two-level list screen: categories load first, and picking a category loads that
 * category's recipes and selects the first one. The constructor subscribes to Recipe and Category
 * entity messages and starts the category load. Choosing the first category fires the
 * SelectedCategory setter, which starts the recipe load. Add and Update build a new
 * RecipeViewModel and show it in an editor panel through IsCreateControlVisible. Delete asks for
 * confirmation, deletes the selected recipe and broadcasts a Deleted message, which this same
 * instance receives and uses to drop the row, so the list changes through messages rather than
 * reloads.
 */
using Common.MVVM;
using Data;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using ElneLio.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class RecipeListViewModel : BindableViewModel
    {
        #region Private Properties

        /// <summary>
        /// Replaced as a whole on each category load. Messages edit it in place, so bindings see
        /// property changes in one case and collection changes in the other.
        /// </summary>
        private ObservableCollection<Recipe> _Recipes;
        private Recipe _SelectedRecipe;

        private ObservableCollection<Category> _Categorys;
        private Category _SelectedCategory;

        private bool _IsCreateControlVisible;
       

        /// <summary>
        /// The editor's view model, replaced by a new instance on every Add or Update so that the
        /// editor starts from fresh state.
        /// </summary>
        private RecipeViewModel _RecipeViewModel;

        /// <summary>
        /// Starts as true, so the option is ticked until the user clears it.
        /// </summary>
        private bool _CopyRecipeSizes = true;
        private Category _CopyRecipesToCategory;
        private bool _IsCopyToRecipesCategoryVisible;

        #endregion Private Properties

        #region Constructor

        public RecipeListViewModel()
        {
            try
            {
                // The two OnMessage overloads are picked by message type, so Recipe and Category
                // messages reach separate handlers on this instance.
                Messenger.Default.Register<EntityMessage<Recipe>>(this, OnMessage);
                Messenger.Default.Register<EntityMessage<Category>>(this, OnMessage);
                // LoadList is async void, so the constructor returns before any categories arrive
                // and Categorys stays null until then. Errors after its first await are caught
                // inside LoadList, not by the catch here.
                LoadList();
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        /// <summary>
        /// One call fills both lists: it replaces Categorys, then selects the first category, and
        /// that setter starts LoadRecipes for it. The continuation after the await resumes on the
        /// calling UI thread, so the bound collections are set there.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                var lCategory = await CategoryDAL.GetCategorys();
                this.Categorys = new ObservableCollection<Category>(lCategory);
                // When no categories come back, SelectedCategory keeps its current value and no
                // recipe load starts.
                if (Categorys.Any())
                {
                    this.SelectedCategory = this.Categorys.FirstOrDefault();
                }
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        #endregion Constructor

        #region Public Properties
        public ObservableCollection<Recipe> Recipes
        {
            get
            {
                return this._Recipes;
            }
            set
            {
                // This is a reference comparison, so only a different collection instance raises
                // the notification. Adding to or removing from the current collection never passes
                // through this setter.
                if (this._Recipes != value)
                {
                    this._Recipes = value;
                    this.OnPropertyChanged("Recipes");
                }
            }
        }

        public Recipe SelectedRecipe
        {
            get
            {
                return this._SelectedRecipe;
            }
            set
            {
                if (this._SelectedRecipe != value)
                {
                    this._SelectedRecipe = value;
                    this.OnPropertyChanged("SelectedRecipe");
                    // IsRowSelected is computed from SelectedRecipe, so its change is announced
                    // here as well.
                    this.OnPropertyChanged("IsRowSelected");
                }
            }
        }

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
                    // A null selection starts no load, and Recipes keeps the list from the
                    // previous category.
                    if (this.SelectedCategory != null)
                    {
                        LoadRecipes(this.SelectedCategory.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the recipes whose product is in the category. Two quick category changes start two
        /// loads, and whichever finishes last sets Recipes.
        /// </summary>
        private async void LoadRecipes(int p_CategoryId)
        {
            try
            {

                // The await resumes on the UI thread that started the load, so the
                // ObservableCollection is created and assigned where the bindings live.
                var lRecipe = await RecipeDAL.GetRecipes(p_CategoryId);
                this.Recipes = new ObservableCollection<Recipe>(lRecipe);
                // An empty result leaves SelectedRecipe unchanged.
                if (Recipes.Any())
                {
                    this.SelectedRecipe = this.Recipes.FirstOrDefault();
                }
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }



        /// <summary>
        /// Shows or hides the editor panel. Add and Update set it to true, and RecipeViewModel's
        /// Save and Close set it back to false through GlobalModels.
        /// </summary>
        public bool IsCreateControlVisible
        {
            get
            {
                return this._IsCreateControlVisible;
            }
            set
            {
                if (this._IsCreateControlVisible != value)
                {
                    this._IsCreateControlVisible = value;
                    this.OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }


        public RecipeViewModel RecipeViewModel
        {
            get
            {
                return this._RecipeViewModel;
            }
            set
            {
                if (this._RecipeViewModel != value)
                {
                    this._RecipeViewModel = value;
                    this.OnPropertyChanged("RecipeViewModel");
                }
            }
        }
        /// <summary>
        /// Read-only and derived from SelectedRecipe, whose setter raises the change for it.
        /// </summary>
        public bool IsRowSelected
        {
            get
            {
                return this.SelectedRecipe != null;
            }
        }

        public Category CopyRecipesToCategory
        {
            get
            {
                return this._CopyRecipesToCategory;
            }
            set
            {
                if (this._CopyRecipesToCategory != value)
                {
                    this._CopyRecipesToCategory = value;
                    this.OnPropertyChanged("CopyRecipesToCategory");
                    // IsCopyRecipesToCategorySelected depends only on this value, so its
                    // notification is raised here.
                    this.OnPropertyChanged("IsCopyRecipesToCategorySelected");
                }
            }
        }

        public bool CopyRecipeSizes
        {
            get
            {
                return this._CopyRecipeSizes;
            }
            set
            {
                if (this._CopyRecipeSizes != value)
                {
                    this._CopyRecipeSizes = value;
                    OnPropertyChanged("CopyRecipeSizes");
                }
            }
        }
        public bool IsCopyRecipesToCategorySelected
        {
            get
            {
                return this.CopyRecipesToCategory != null;
            }
        }

        public bool IsCopyToRecipesCategoryVisible
        {
            get
            {
                return _IsCopyToRecipesCategoryVisible;
            }
            set
            {
                if (_IsCopyToRecipesCategoryVisible != value)
                {
                    _IsCopyToRecipesCategoryVisible = value;
                    OnPropertyChanged("IsCopyToRecipesCategoryVisible");
                }
            }
        }

        #endregion Public Properties

        #region Commands

        private RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    // Created on first read and cached, so bindings always get the same command
                    // instance. The command parameter is passed straight through.
                    _AddCommand = new RelayCommand((p) => ExecuteAddCommand(p));
                }
                return _AddCommand;
            }
        }

        private RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand((p) => ExecuteUpdateCommand(p));
                }
                return _UpdateCommand;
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

        private RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand((p) => ExecuteDeleteCommand(p));
                }
                return _DeleteCommand;
            }
        }

        /// <summary>
        /// Only flips the visibility flag, and the view reacts through its change notification.
        /// </summary>
        private void ExecuteShowCopyRecipesToCategoryListCommand(object p)
        {
            try
            {
                IsCopyToRecipesCategoryVisible = true;
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        private void ExecuteHideCopyRecipesToCategoryListCommand(object p)
        {
            try
            {
                IsCopyToRecipesCategoryVisible = false;
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // Leaves the screen by switching the main tab to the Dashboard. The lists and
                // selections of this instance stay as they are.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        /// <summary>
        /// Public because RecipeViewModel calls it after a save-and-new. It shows the panel and
        /// replaces the editor with one holding a blank Recipe, which drops the previous editor
        /// instance.
        /// </summary>
        public async void ExecuteAddCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                RecipeViewModel = new RecipeViewModel();
                RecipeViewModel.LoadList();
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        /// <summary>
        /// The product picker is hidden for an existing recipe. The panel is shown before the
        /// await, so the editor briefly shows the blank Recipe from its constructor until
        /// GetRecipeById returns. The editor then works on the object loaded by Id, not on the row
        /// object from Recipes.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                RecipeViewModel = new RecipeViewModel();
                RecipeViewModel.IsProductSelectionVisible = false;
                RecipeViewModel.Recipe = await RecipeDAL.GetRecipeById(SelectedRecipe.Id);
                RecipeViewModel.LoadList();
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                var Confirm = MessageBox.Show("Are you sure you want to delete this Recipe?", "Delete Recipe", MessageBoxButton.YesNo, MessageBoxImage.Question);
                // Only Yes goes on. No, or closing the box, returns without deleting.
                if (Confirm != MessageBoxResult.Yes)
                {
                    return;
                }

                // Captured before the await, so the message names the recipe that was deleted even
                // if the selection changes while Delete runs.
                var deletedRecipe = SelectedRecipe;
                await RecipeDAL.Delete(deletedRecipe);
                // Sent only after Delete completes. If Delete throws, the catch runs, no message
                // goes out and the row stays. This instance's own Recipe handler removes the row.
                Messenger.Default.Send<EntityMessage<Recipe>>(new EntityMessage<Recipe>(deletedRecipe, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            { GlobalModels.FoundExceptionUI(ex); }
        }

        /// <summary>
        /// Recipes must already be loaded. If a message arrives before the first LoadRecipes
        /// finishes, Recipes is null and the message is ignored, since that load reads the
        /// current data.
        /// </summary>
        private void OnMessage(EntityMessage<Recipe> message)
        {
            if (Recipes == null)
            {
                return;
            }
            switch (message.MessageType)
            {
                // An added recipe is appended whatever category is selected, as in the other list
                // screens; the next load for a category shows only that category's recipes.
                case EntityMessageType.Added:
                    Recipes?.Add(message.Entity);
                    break;

                case EntityMessageType.Changed:
                    // Matches by the entity's Equals, then swaps in the new object at the same
                    // position. For example, a match at index 2 of 5 is removed, leaving 4 items,
                    // and the new object is inserted at index 2, so the list is back to 5 with the
                    // order unchanged.
                    Recipe entity = Recipes.FirstOrDefault(x => x.Equals(message.Entity));

                    if (entity != null)
                    {
                        int index = Recipes.IndexOf(entity);
                        Recipes.Remove(entity);
                        Recipes.Insert(index, message.Entity);
                    }
                    break;

                case EntityMessageType.Deleted:

                    // Removes only the first match. A recipe not in the current list is ignored.
                    Recipe deleteEntity = Recipes.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deleteEntity != null)
                    {
                        Recipes.Remove(deleteEntity);
                    }
                    break;
            }
        }
        /// <summary>
        /// Keeps Categorys in step with category add, change and delete messages, using the same
        /// replace-in-place pattern as the Recipe handler.
        /// </summary>
        private void OnMessage(EntityMessage<Category> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    if (Categorys != null)
                    {
                        Categorys.Add(message.Entity);
                    }
                    break;

                case EntityMessageType.Changed:
                    Category entity = Categorys.FirstOrDefault(x => x.Equals(message.Entity));

                    if (entity != null)
                    {
                        int index = Categorys.IndexOf(entity);
                        Categorys.Remove(entity);
                        // Replacing the entry here does not touch SelectedCategory, which still
                        // refers to the earlier object, so no recipe reload is triggered.
                        Categorys.Insert(index, message.Entity);
                    }
                    break;

                case EntityMessageType.Deleted:

                    Category deleteEntity = Categorys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (deleteEntity != null)
                    {
                        Categorys.Remove(deleteEntity);
                    }
                    break;
            }
        }

        #endregion
    }
}
