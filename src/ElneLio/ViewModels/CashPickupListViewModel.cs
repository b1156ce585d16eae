/*
 * Backs a screen that lists cash pickups. The constructor loads them all through CashPickupDAL,
 * and the class tracks the selected row and exposes add, edit, delete, print and close commands.
 * Add and edit never touch the list directly: they show an editor panel by setting
 * IsCreateControlVisible and hand it a fresh CashPickupViewModel, whose save later sends an
 * EntityMessage that OnMessage folds into the list. Delete works the same way, removing the record
 * from storage and then broadcasting a Deleted message that this instance also receives. Printing
 * fetches the selected record again and feeds it, as JSON, to a DevExpress receipt report.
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
using WPFAuxliaryProject.Reporting.Reports;
using DevExpress.DataAccess.Json;
using System.Windows;

namespace ElneLio.ViewModels
{
    public class CashPickupListViewModel : BindableViewModel
    {


        #region Fields
        /// <summary>
        /// Bound to the grid. It is null until the first load finishes, and each LoadList call
        /// replaces it as a whole.
        /// </summary>
        private ObservableCollection<CashPickup> _CashPickups;
        private CashPickup _SelectedCashPickup;
        /// <summary>
        /// Controls whether the add/edit panel is shown. The editor clears it through the list
        /// instance it reaches via GlobalModels.
        /// </summary>
        private bool _IsCreateControlVisible;
        private CashPickupViewModel _CashPickupViewModel;
        private RelayCommand _AddCommand;
        private RelayCommand _PrintCommand;
        private RelayCommand _UpdateCommand;
        private RelayCommand _CloseConfigurationCommand;
        private RelayCommand _DeleteCommand;
        #endregion

        #region Constructors
        public CashPickupListViewModel()
        {
            try
            {
                // Registration comes first so that saves and deletes made after this point reach
                // OnMessage. LoadList is async void and returns at its first await, so this try
                // catches only errors raised before that await.
                Messenger.Default.Register<EntityMessage<CashPickup>>(this, OnMessage);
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
        /// Replaces the collection rather than clearing it, so the setter raises CashPickups once
        /// and the grid rebinds. DAL errors are caught here because no caller can await an async
        /// void method.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                CashPickups = (await CashPickupDAL.GetCashPickups()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Only switches the main window back to the Dashboard tab; the list and any open editor
        /// keep their state.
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
                // Each add builds a new editor, which starts with an empty CashPickup whose Id is
                // 0, and its save treats that as an insert.
                IsCreateControlVisible = true;
                CashPickupViewModel = new CashPickupViewModel();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }      

      

        private async void ExecutePrintCommand(object p)
        {
            try
            {
                
                // Reloads the record by Id instead of printing the grid row, so the receipt shows
                // the stored state of the selected pickup.
                PrintCashPickupReceipt(await CashPickupDAL.GetCashPickupById(SelectedCashPickup.Id));
                
              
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
                // The panel is shown and the editor created before the fetch. Until the await
                // completes, the editor holds the blank record its constructor made. The fetched
                // record then replaces it, and its nonzero Id makes the editor's save an update.
                IsCreateControlVisible = true;
                CashPickupViewModel = new CashPickupViewModel();
                CashPickupViewModel.CashPickup = await CashPickupDAL.GetCashPickupById(SelectedCashPickup.Id);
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
                // Any answer other than Yes, including closing the box, leaves the record
                // untouched.
                if (MessageBox.Show("Are you sure you want to delete this CashPickup?","Delete CashPickup", MessageBoxButton.YesNo, MessageBoxImage.Question)!=MessageBoxResult.Yes)
                    return;

                // The selection is copied before the await, so the message names the deleted
                // record even if the selection changes while the delete runs.
                var deletedCashPickup = SelectedCashPickup;
                await CashPickupDAL.Delete(deletedCashPickup);
                // The row is not removed here. This message comes back to OnMessage on this
                // instance, which removes it, and also reaches any other registered listeners.
                Messenger.Default.Send(new EntityMessage<CashPickup>(deletedCashPickup, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Applies entity messages from editors and deletes to the bound list. Entities are matched
        /// with Equals, so a Changed or Deleted message whose entity is not found does nothing.
        /// </summary>
        private void OnMessage(EntityMessage<CashPickup> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    // An Added message that arrives before the first load has assigned the list is
                    // discarded by the null-conditional call. Otherwise the entity is appended at
                    // the end.
                    CashPickups?.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:
                    CashPickup changedCashPickup = CashPickups.FirstOrDefault(x => x.Equals(message.Entity));
                    if (changedCashPickup != null)
                    {
                        // Remove then Insert at the saved index keeps the row in place. For [A, B,
                        // C] with B changed, B sits at index 1, the list becomes [A, C], then [A,
                        // B', C].
                        int indexOfUpdatedCashPickup = CashPickups.IndexOf(changedCashPickup);
                        CashPickups.Remove(changedCashPickup);
                        CashPickups.Insert(indexOfUpdatedCashPickup, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    {
                        CashPickup deletedCashPickup = CashPickups.FirstOrDefault(x => x.Equals(message.Entity));
                        if (deletedCashPickup != null)
                            CashPickups.Remove(deletedCashPickup);
                    }
                    break;
            }
        }

        /// <summary>
        /// Prints Cash Pickup Receipt.
        /// </summary>
        /// <param name="p_CashPickup"></param>
        public static async void PrintCashPickupReceipt(CashPickup p_CashPickup)
        {
            try
            {
                // The report reads from a JSON source, so the entity is serialized and wrapped for
                // JsonDataSource. Fill loads the data before the report is bound to it.
                string reportJson = p_CashPickup.SerializedObject();
                JsonDataSource ds = new JsonDataSource();
                ds.JsonSource = new CustomJsonSource(reportJson);        
                ds.Fill();

                rptCashPickupReceipt report = new rptCashPickupReceipt
                {
                    DataSource = ds,
                };          

                // Store details for the receipt header come from the global settings, not from the
                // pickup record.
                report.Parameters["StoreName"].Value = GlobalEntities.Setting.StoreName;
                report.Parameters["Address"].Value = GlobalEntities.Setting.StoreAddress;
                report.Parameters["PhoneNumber"].Value = GlobalEntities.Setting.StorePhoneNumber;
                report.Parameters["StoreLogo"].Value = GlobalEntities.Setting.StoreLogo;

                // This method is async void, so a print failure is handled here rather than by the
                // caller's try block in ExecutePrintCommand.
                await report.PrintAsync(GlobalEntities.Setting.DefaultPrinter);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion

        #region Properties

        public ObservableCollection<CashPickup> CashPickups
        {
            get { return _CashPickups; }
            set
            {
                if (_CashPickups != value)
                {
                    _CashPickups = value;
                    OnPropertyChanged("CashPickups");
                }
            }
        }

        /// <summary>
        /// The setter also raises IsRowSelected, because that property is computed from this one
        /// and has no setter of its own to notify.
        /// </summary>
        public CashPickup SelectedCashPickup
        {
            get { return _SelectedCashPickup; }
            set
            {
                if (_SelectedCashPickup != value)
                {
                    _SelectedCashPickup = value;
                    OnPropertyChanged("SelectedCashPickup");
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
  
        public CashPickupViewModel CashPickupViewModel
        {
            get { return _CashPickupViewModel; }
            set
            {
                if (_CashPickupViewModel != value)
                {
                    _CashPickupViewModel = value;
                    OnPropertyChanged("CashPickupViewModel");
                }
            }
        }
        /// <summary>
        /// True exactly when a row is selected. Its change notification comes from the
        /// SelectedCashPickup setter.
        /// </summary>
        public bool IsRowSelected
        {
            get { return SelectedCashPickup != null; }
        }      
        /// <summary>
        /// Each command is built on first read and cached, so later reads return the same instance.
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
        public ICommand PrintCommand
        {
            get
            {
                if (_PrintCommand == null)
                {
                    _PrintCommand = new RelayCommand
                        (p =>
                        { 
                            ExecutePrintCommand(p);
                        });
                }

                return _PrintCommand;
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
