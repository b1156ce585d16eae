/*
 * Backs the list of cash pickup types with the same pattern as the cash pickup list, minus
 * printing. The constructor subscribes to EntityMessage<CashPickupType> and then loads all types
 * through CashPickupTypeDAL. Add and edit open a CashPickupTypeViewModel in a panel controlled by
 * IsCreateControlVisible, and that editor's save broadcasts Added or Changed, which OnMessage
 * merges into the bound collection. Delete removes the record from storage and relies on its own
 * Deleted message to drop the row. Closing switches the main window back to the Dashboard tab.
 */
using ElneLio.EntityFramwork;
using ElneLio.UIClasses;
using System;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Input;
using ElneLio.MVVM;
using System.Collections.ObjectModel;
using Data.Entities;
using Common;
using Common.MVVM;

namespace ElneLio.ViewModels
{
    public class CashPickupTypeListViewModel : BindableViewModel
    {


        #region Fields
        /// <summary>
        /// Null until LoadList finishes; OnMessage returns early while it is null.
        /// </summary>
        private ObservableCollection<CashPickupType> _CashPickupTypes;
        private CashPickupType _SelectedCashPickupType;
        /// <summary>
        /// Shows or hides the editor panel. The editor's save and close set it back to false
        /// through GlobalModels.
        /// </summary>
        private bool _IsCreateControlVisible;
        private CashPickupTypeViewModel _CashPickupTypeViewModel;
        private RelayCommand _AddCommand;
     
        private RelayCommand _UpdateCommand;
        private RelayCommand _CloseConfigurationCommand;
        private RelayCommand _DeleteCommand;
        #endregion

        #region Constructors
        public CashPickupTypeListViewModel()
        {
            try
            {
                // Register before loading. Messages that arrive before the list is assigned are
                // skipped, as the load reads the current data.
                Messenger.Default.Register<EntityMessage<CashPickupType>>(this, OnMessage);
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Async void, so the constructor does not wait for it. Its own catch handles DAL errors,
        /// because no caller can await them.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                CashPickupTypes = (await CashPickupTypeDAL.GetCashPickupTypes()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Only changes the main tab; the list and any open editor stay as they are.
        /// </summary>
        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                GlobalModels.MainViewModel.MainSelectedTab=MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private void ExecuteAddCommand(object p)
        {
            try
            {
                // The editor starts with a new CashPickupType whose Id is 0, and its save treats
                // that as an insert.
                IsCreateControlVisible = true;
                CashPickupTypeViewModel = new CashPickupTypeViewModel();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }      

      
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                // The panel opens with the editor's blank record, and the stored one replaces it
                // when the fetch returns. Its nonzero Id then makes the editor's save an update.
                IsCreateControlVisible = true;
                CashPickupTypeViewModel = new CashPickupTypeViewModel();
                CashPickupTypeViewModel.CashPickupType = await CashPickupTypeDAL.GetCashPickupTypeById(SelectedCashPickupType.Id);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                // Only a Yes answer continues; No or closing the box returns with nothing deleted.
                if (System.Windows.MessageBox.Show("Are you sure you want to delete this CashPickupType?","Delete CashPickupType", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question)!= System.Windows.MessageBoxResult.Yes)
                    return;

                // Copied before the await, so the Deleted message refers to this record even if
                // the selection moves while the delete runs.
                var deletedCashPickupType = SelectedCashPickupType;
                await CashPickupTypeDAL.Delete(deletedCashPickupType);
                // The row leaves the list when OnMessage on this instance handles this message,
                // not here.
                Messenger.Default.Send(new EntityMessage<CashPickupType>(deletedCashPickupType, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Matches entities with Equals. A Changed or Deleted message whose entity is not in the
        /// list does nothing.
        /// </summary>
        private void OnMessage(EntityMessage<CashPickupType> message)
        {
            if (CashPickupTypes == null)
                return;
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // An Added entity is appended at the end, whatever order the load returned.
                    CashPickupTypes.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    CashPickupType changedCashPickupType = CashPickupTypes.FirstOrDefault(x => x.Equals(message.Entity));
                    if (changedCashPickupType != null)
                    {
                        // Removing, then inserting at the old index, keeps the order. With [X, Y,
                        // Z] and Y changed, index 1 is kept and the list ends as [X, Y', Z].
                        int indexOfUpdatedCashPickupType = CashPickupTypes.IndexOf(changedCashPickupType);
                        CashPickupTypes.Remove(changedCashPickupType);
                        CashPickupTypes.Insert(indexOfUpdatedCashPickupType, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    {
                        CashPickupType deletedCashPickupType = CashPickupTypes.FirstOrDefault(x => x.Equals(message.Entity));
                        if (deletedCashPickupType != null)
                            CashPickupTypes.Remove(deletedCashPickupType);
                    }
                    break;
            }
        }
        #endregion

        #region Properties

        public ObservableCollection<CashPickupType> CashPickupTypes
        {
            get { return _CashPickupTypes; }
            set
            {
                if (_CashPickupTypes != value)
                {
                    _CashPickupTypes = value;
                    OnPropertyChanged("CashPickupTypes");
                }
            }
        }

        /// <summary>
        /// Raising IsRowSelected here keeps the computed, read-only IsRowSelected in step for its
        /// bindings.
        /// </summary>
        public CashPickupType SelectedCashPickupType
        {
            get { return _SelectedCashPickupType; }
            set
            {
                if (_SelectedCashPickupType != value)
                {
                    _SelectedCashPickupType = value;
                    OnPropertyChanged("SelectedCashPickupType");
                    OnPropertyChanged("IsRowSelected");
                }
            }
        }
        public bool IsCreateControlVisible
        {
            get { return _IsCreateControlVisible; }
            set
            {
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }   
        public CashPickupTypeViewModel CashPickupTypeViewModel
        {
            get { return _CashPickupTypeViewModel; }
            set
            {
                if (_CashPickupTypeViewModel != value)
                {
                    _CashPickupTypeViewModel = value;
                    OnPropertyChanged("CashPickupTypeViewModel");
                }
            }
        }
        public bool IsRowSelected
        {
            get { return SelectedCashPickupType != null; }
        }      
        /// <summary>
        /// Commands are created on first read, and the same instance is returned afterwards.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand
                        (p => { ExecuteAddCommand(p); });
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
                    _UpdateCommand = new RelayCommand
                        (p => { ExecuteUpdateCommand(p); });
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
                    _CloseConfigurationCommand = new RelayCommand
                        (p => { ExecuteCloseConfigurationCommand(p); });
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
                    _DeleteCommand = new RelayCommand
                        (p => { ExecuteDeleteCommand(p); });
                }

                return _DeleteCommand;
            }
        }
        #endregion
    }

}
