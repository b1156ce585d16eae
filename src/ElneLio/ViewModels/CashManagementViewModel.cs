/*
 * Hosts the cash management screen by owning two child view models, one for cash pickups and one
 * for cash pickup types, and exposing them as bindable properties. Both are created in the
 * constructor, pickups first. If the first constructor throws, the error goes to
 * GlobalModels.FoundExceptionUI and the type list is never created, so its property stays null.
 */
using Common.MVVM;
using ElneLio.MVVM;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CashManagementViewModel : BindableViewModel
    {
        private CashPickupTypeListViewModel _CashPickupTypeListViewModel;
        private CashPickupListViewModel _CashPickupListViewModel;


        public CashManagementViewModel()
        {
            try
            {
                this.CashPickupListViewModel = new CashPickupListViewModel();
                this.CashPickupTypeListViewModel = new CashPickupTypeListViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        public CashPickupTypeListViewModel CashPickupTypeListViewModel
        {
            get
            {
                return _CashPickupTypeListViewModel;
            }
            set
            {
                // Replacing a child view model raises PropertyChanged so bound views switch to the
                // new instance; assigning the same instance does nothing.
                if (_CashPickupTypeListViewModel != value)
                {
                    _CashPickupTypeListViewModel = value;
                    OnPropertyChanged("CashPickupTypeListViewModel");
                }
            }
        }


        public CashPickupListViewModel CashPickupListViewModel
        {
            get
            {
                return _CashPickupListViewModel;
            }
            set
            {
                if (_CashPickupListViewModel != value)
                {
                    _CashPickupListViewModel = value;
                    OnPropertyChanged("CashPickupListViewModel");
                }
            }
        }


        #region Commands

        #region AddCommand

        private RelayCommand _AddCommand;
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

        #endregion

        #endregion

        #region Execute Commands

        private void ExecuteAddCommand(object p)
        {

        }
        #endregion
    }
}
