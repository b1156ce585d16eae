/*
 * Keeps a bound list of categories in step with the data layer and with Category entity messages.
 * The constructor subscribes to those messages and then starts an asynchronous load, so the list
 * can still be null when the constructor returns. Add and update open an editor by making the
 * create control visible and assigning a fresh CategoryViewModel. Delete asks for confirmation,
 * removes the entity through CategoryDAL and broadcasts a Deleted message. OnMessage applies
 * Added, Changed and Deleted messages to the bound collection, including the Deleted message this
 * instance sends itself, since it is registered as a recipient.
 */
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;


namespace ElneLio.ViewModels
{
    public class CategoryListViewModel : Common.MVVM.BindableViewModel
    {
        #region "DataMembers"


        /// <summary>
        /// Null until LoadList completes; LoadList replaces it as a whole and OnMessage edits it in
        /// place.
        /// </summary>
        private ObservableCollection<Category> _Categorys;
        private Category _SelectedCategory;
        private bool _IsCreateControlVisible;
        private CategoryViewModel _CategoryViewModel;

        /// <summary>
        /// Each command is created lazily by its property getter and cached here, so every read
        /// returns the same instance.
        /// </summary>
        private RelayCommand _AddCommand;
        private RelayCommand _UpdateCommand;
        private RelayCommand _CloseConfigurationCommand;
        private RelayCommand _DeleteCommand;

        #endregion

        #region "Constructor"

        public CategoryListViewModel()
        {
            try
            {
                // Registration comes before the load so that messages sent while the load is
                // awaiting are still received; the Added case allows for the list still being
                // null.
                Messenger.Default.Register<EntityMessage<Category>>(this, OnMessage);
                // LoadList is async void, so this call returns at its first await and this catch
                // only sees exceptions raised before then; later failures are reported inside
                // LoadList.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }
        public async void LoadList()
        {
            try
            {
                // Fetches the category list, passing these arguments to CategoryDAL as they stand.
                List<Category> list = await CategoryDAL.GetCategorys(null, null, null, false, null, null, null, null, null);
                // Assigning a new collection raises one Categorys change, so bindings switch to
                // the loaded list.
                Categorys = list.ToObservableCollection();

                // Preselects the first row so that IsRowSelected becomes true and update and
                // delete have a target; on an empty result the selection is left unchanged.
                if (Categorys.Any())
                {
                    SelectedCategory = Categorys.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }
        #endregion

        #region "Property"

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
                    // IsRowSelected is computed from SelectedCategory and has no setter, so its
                    // change has to be announced here for bindings to refresh.
                    OnPropertyChanged("IsRowSelected");

                }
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

        #endregion

        #region "HelperProperty"

        public CategoryViewModel CategoryViewModel
        {
            get
            {
                return _CategoryViewModel;
            }
            set
            {
                if (_CategoryViewModel != value)
                {
                    _CategoryViewModel = value;
                    OnPropertyChanged("CategoryViewModel");
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                // Computed on every read; the only change notification for it comes from
                // SelectedCategory's setter.
                return SelectedCategory != null;
            }

        }

        #endregion

        #region "Commands"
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

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaves this screen by setting the tab selected on the shared MainViewModel to
                // the dashboard.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        public void ExecuteAddCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                // A new instance for each add, rather than the one left from a previous edit.
                CategoryViewModel = new CategoryViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                // The editor is assigned before the await, so the bound control appears at once
                // and its Category is filled in when the fetch finishes.
                CategoryViewModel = new CategoryViewModel();
                // Expects SelectedCategory to be set; with no selection, reading Id throws and the
                // exception goes to FoundExceptionUI. The category is reloaded by Id rather than
                // taken from the list.
                CategoryViewModel.Category = await CategoryDAL.GetCategoryById(SelectedCategory.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }

        }
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                // Any answer other than Yes, including closing the dialog, returns without
                // touching data.
                if (MessageBox.Show("Are you sure you want to delete this Category?", "Delete Category", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                // The selection is captured before the await so that the message below names the
                // entity that was deleted, even if SelectedCategory changes meanwhile.
                var deletedCategory = SelectedCategory;
                await CategoryDAL.Delete(deletedCategory);

                // Sent only after Delete completes. This instance receives it too, and OnMessage
                // then removes the item from Categorys.
                Messenger.Default.Send(new EntityMessage<Category>(deletedCategory, EntityMessageType.Deleted));

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        #endregion
        #region "Message Handling"


        private void OnMessage(EntityMessage<Category> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:

                    // Categorys is still null if a message arrives before LoadList has finished,
                    // and the pending load then supplies the list instead.
                    if (Categorys != null)
                    {
                        Categorys.Add(message.Entity);
                    }
                    break;


                case EntityMessageType.Changed:
                    // The match uses Category's Equals, so an entity arriving in a message finds
                    // its list entry even when it is a different object that compares equal.
                    var changedCategory = Categorys.FirstOrDefault(x => x.Equals(message.Entity));

                    if (changedCategory != null)
                    {
                        // Replacing at the same index keeps the row's position. With the match at
                        // index 2, it is removed and the message's entity is inserted back at
                        // index 2. Entities not in the list are ignored.
                        int index = Categorys.IndexOf(changedCategory);
                        Categorys.Remove(changedCategory);
                        Categorys.Insert(index, message.Entity);
                    }

                    break;

                case EntityMessageType.Deleted:
                    // A Deleted message for an entity that is not in the list changes nothing.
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

        #endregion
    }
}
