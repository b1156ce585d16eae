/*
 * Edits one cash pickup in the panel that the pickup list opens, and pushes each saved pickup to a
 * remote expenses service. The constructor starts with a new, unsaved CashPickup and begins
 * loading the pickup types offered as preset reasons; choosing one copies its name into
 * CashPickupDetails. Save inserts or updates through CashPickupDAL, broadcasts Added or Changed
 * for the list, sends the saved values to FoodApiService on a background task, and hides the
 * panel. The local row's IsSynced flag is set only after the service reports success.
 */
using ElneLio.EntityFramwork;
using System;
using Common;
using Common.MVVM;
using Data.Entities;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Input;
using System.Windows;
using WPFAuxliaryProject.Reporting.Reports;
using WPFAuxliaryProject.Reporting;
using DevExpress.XtraReports.UI;
using ElneLio.Services;
using System.Threading.Tasks;

namespace ElneLio.ViewModels
{
    public class CashPickupViewModel : BindableViewModel
    {
        #region Fields
    
        /// <summary>
        /// For edits the list replaces this with a stored record. A new instance with Id 0 makes
        /// the next save an insert.
        /// </summary>
        private CashPickup _CashPickup;
        private ObservableCollection<CashPickupType> _CashPickupTypes;
        private RelayCommand _CloseCommand;
        private RelayCommand _SaveCommand;
        private RelayCommand _SelectCashPickupTypeCommand;
     
        #endregion
        #region Constructors
        public CashPickupViewModel()
        {
            try
            {
                CashPickup = new CashPickup();
                // Async void, so the constructor returns before the types arrive, and
                // CashPickupTypes stays null until then.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }

        }
        #endregion
        #region Properties      
        public CashPickup CashPickup
        {
            get { return _CashPickup; }
            set
            {
                if (_CashPickup != value)
                {
                    _CashPickup = value;
                    OnPropertyChanged("CashPickup");
                }
            }
        }    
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
        #endregion
        #region Commands
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand
                        (p => { ExecuteCloseCommand(p); });
                }

                return _CloseCommand;
            }
        }
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand
                        (p => { ExecuteSaveCommand(p); });
                }

                return _SaveCommand;
            }
        }
        public ICommand SelectCashPickupTypeCommand
        {
            get
            {
                if (_SelectCashPickupTypeCommand == null)
                {
                    _SelectCashPickupTypeCommand = new RelayCommand
                        (p => { ExecuteSelectCashPickupTypeCommand(p); });
                }

                return _SelectCashPickupTypeCommand;
            }
        }
        #endregion

        #region Methods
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
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                CashPickup savedCashPickup = null;

                // Id 0 marks a new pickup. Only new pickups get the current shift, register, user
                // and creation time, so an edit keeps the values stamped when the pickup was
                // inserted.
                if (CashPickup.Id == 0)
                {
                    CashPickup.Shift = GlobalModels.Shift;
                    CashPickup.Register = GlobalModels.Register;
                    CashPickup.User = GlobalModels.User;
                    CashPickup.CreationTime = DateTime.Now;
                    savedCashPickup = await CashPickupDAL.Insert(CashPickup);
                    // A null result from the DAL stops the save: no message, no sync, and the
                    // panel stays open.
                    if (savedCashPickup == null)
                        return;
                    // Listeners get the edited instance, while the sync below reads the object the
                    // DAL returned.
                    Messenger.Default.Send(new EntityMessage<CashPickup>(CashPickup, EntityMessageType.Added));
                    // A missing user is sent as Unknown. CreationTime is converted to UTC, with a
                    // local or unspecified kind treated as local time. StoreUID is read from the
                    // registry and parsed: an empty value sends 0, while a value that is not a
                    // whole number makes int.Parse throw into the catch below. By then the row has
                    // already been stored and announced, so the panel stays open.
                    var expensesDto = new ExpensesApiDto
                    {
                        Id = savedCashPickup.Id,
                        ReceivedId = savedCashPickup.Id,
                        UserName = savedCashPickup.User?.Name ?? "Unknown",
                        CreationTime = savedCashPickup.CreationTime.ToUniversalTime(),
                        Amount = savedCashPickup.Amount,
                        Reason = savedCashPickup.CashPickupDetails,
                        StoreUID = !string.IsNullOrEmpty(GlobalModels.ReadRegistryPropertyValue("StoreUID")) ? int.Parse(GlobalModels.ReadRegistryPropertyValue("StoreUID")) : 0,
                        StoreName = GlobalModels.ReadRegistryPropertyValue("ShopName"),
                        EmailAddress = GlobalModels.ReadRegistryPropertyValue("EmailAddress")
                    };

                    // The push runs on a pool thread and the task is discarded, so the save
                    // returns without waiting and this method's catch never sees its errors. On
                    // success, the stored row is written again with IsSynced set.
                    _ = Task.Run(async () =>
                    {
                        bool isSaved = await FoodApiService.InsertExpenses(expensesDto);

                        if (isSaved)
                        {
                            savedCashPickup.Register = GlobalModels.Register;
                            savedCashPickup.IsSynced = true;
                            await CashPickupDAL.Update(savedCashPickup);

                        }
                    });
                }
                else
                {
                    // Edits are pushed with UpdateExpenses. IsSynced is cleared before the save and
                    // set again only after the service accepts the edit.
                    CashPickup.IsSynced = false;
                    savedCashPickup = await CashPickupDAL.Update(CashPickup);
                    if (savedCashPickup == null)
                        return;


                    // As on insert, the message carries the edited object rather than the one the
                    // DAL returned.
                    Messenger.Default.Send(new EntityMessage<CashPickup>(CashPickup, EntityMessageType.Changed));

                    var expensesDto = new ExpensesApiDto
                    {
                        Id = savedCashPickup.Id,
                        ReceivedId = savedCashPickup.Id,
                        UserName = savedCashPickup.User?.Name ?? "Unknown",
                        CreationTime = savedCashPickup.CreationTime.ToUniversalTime(),
                        Amount = savedCashPickup.Amount,
                        Reason = savedCashPickup.CashPickupDetails,
                        StoreUID = !string.IsNullOrEmpty(GlobalModels.ReadRegistryPropertyValue("StoreUID")) ? int.Parse(GlobalModels.ReadRegistryPropertyValue("StoreUID")) : 0,
                        StoreName = GlobalModels.ReadRegistryPropertyValue("ShopName"),
                        EmailAddress = GlobalModels.ReadRegistryPropertyValue("EmailAddress")
                    };

                    // The same background push, but as an update. If it fails or throws, IsSynced
                    // stays false from the save above.
                    _ = Task.Run(async () =>
                    {
                        bool isSaved = await FoodApiService.UpdateExpenses(expensesDto);
                        if (isSaved)
                        {
                            savedCashPickup.IsSynced = true;
                            await CashPickupDAL.Update(savedCashPickup);
                        }
                        
                    });

                }
                // Reached only after a stored insert or update. The panel is hidden on the list
                // found through GlobalModels.
                GlobalModels.MainViewModel.ConfigurationViewModel.CashManagementViewModel.CashPickupListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
      
        private void ExecuteCloseCommand(object p)
        {
            try
            {
                // Hides the panel without saving; the list builds a new editor on the next add or
                // edit.
                GlobalModels.MainViewModel.ConfigurationViewModel.CashManagementViewModel.CashPickupListViewModel.IsCreateControlVisible=false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteSelectCashPickupTypeCommand(object p)
        {
            try
            {
                // p is expected to be the chosen CashPickupType. Anything else makes the cast null
                // and the Name read throw, which the catch reports. The type's name replaces any
                // text already in the details.
                CashPickup.CashPickupDetails = (p as CashPickupType).Name;
                // CashPickup raises no change of its own, so the details box is told here.
                OnPropertyChanged("CashPickup");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion
    }
}
