/*
 * Edits one cash pickup type in the panel that the type list opens. The constructor starts it with
 * a new, unsaved CashPickupType, and the list replaces that with a stored record for edits. Save
 * inserts when Id is 0 and updates otherwise, broadcasts Added or Changed so lists merge the
 * result, and then hides the panel; close hides it without saving. The panel is reached through
 * the GlobalModels chain, not through a reference held here.
 */
using ElneLio.EntityFramwork;
using System;
using Common;
using Common.MVVM;
using Data.Entities;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Input;
using System.Windows;

namespace ElneLio.ViewModels
{
    public class CashPickupTypeViewModel : BindableViewModel
    {
        #region Fields
    
        private CashPickupType _CashPickupType;
        private RelayCommand _CloseCommand;
        private RelayCommand _SaveCommand;
   
        #endregion
        #region Constructors
        public CashPickupTypeViewModel()
        {
            try
            {
                CashPickupType = new CashPickupType();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }

        }
        #endregion
        #region Properties      
        public CashPickupType CashPickupType
        {
            get { return _CashPickupType; }
            set
            {
                if (_CashPickupType != value)
                {
                    _CashPickupType = value;
                    OnPropertyChanged("CashPickupType");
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
        #endregion

        #region Methods
        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // Id 0 marks a record not yet stored; any other value is treated as an existing
                // row.
                if (CashPickupType.Id == 0)
                {
                    var savedCashPickupType = await CashPickupTypeDAL.Insert(CashPickupType);
                    // A null result from the DAL ends the save: no message is sent and the panel
                    // stays open.
                    if (savedCashPickupType == null)
                        return;

                    // The message carries the edited instance, not the object the DAL returned, so
                    // listeners add or match the same object the form was bound to.
                    Messenger.Default.Send(new EntityMessage<CashPickupType>(CashPickupType, EntityMessageType.Added)); 
                }
                else
                {
                    var savedCashPickupType = await CashPickupTypeDAL.Update(CashPickupType);
                    if (savedCashPickupType == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<CashPickupType>(CashPickupType, EntityMessageType.Changed));
                }
                // The panel is hidden only after a successful insert or update. Errors go to the
                // catch and leave it open.
                GlobalModels.MainViewModel.ConfigurationViewModel.CashManagementViewModel.CashPickupTypeListViewModel.IsCreateControlVisible = false;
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
                // Hides the panel without saving. The edited object is left as it is, and the next
                // add or edit builds a new editor.
                GlobalModels.MainViewModel.ConfigurationViewModel.CashManagementViewModel.CashPickupTypeListViewModel.IsCreateControlVisible=false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion
    }
}
