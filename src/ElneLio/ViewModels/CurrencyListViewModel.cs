/*
 * Keeps a bindable list of currencies loaded from CurrencyDAL and keeps it current by listening on
 * the default Messenger for EntityMessage<Currency> notices of additions, edits and deletions. Add
 * and Update show an editor by setting IsCreateControlVisible and placing a fresh
 * CurrencyViewModel in CurrencyViewModel; Update then loads the selected currency into it by Id.
 * Delete confirms with the user, deletes through CurrencyDAL and broadcasts a Deleted message,
 * which OnMessage here also receives to remove the row. Exceptions in each step are passed to
 * GlobalModels.FoundExceptionUI instead of propagating.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CurrencyListViewModel : BindableViewModel
    {
        #region Member Variables

        /// <summary>
        /// Null until LoadList's query completes, because the constructor does not await the load.
        /// </summary>
        ObservableCollection<Currency> _Currencys;
        Currency _SelectedCurrency;
        bool _IsCreateControlVisible;
        /// <summary>
        /// Editor shown while IsCreateControlVisible is true; each Add or Update assigns a new
        /// instance, so earlier edits do not carry over.
        /// </summary>
        CurrencyViewModel? _CurrencyViewModel;
        #endregion

        #region Constructor
        public CurrencyListViewModel()
        {
            try
            {
                // Registered before loading so messages sent while the query runs are handled;
                // false limits delivery to EntityMessage<Currency> itself, excluding derived
                // message types.
                Messenger.Default.Register<EntityMessage<Currency>>(this, OnMessage, false);

                LoadList();

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// async void lets the constructor start the load; the try also covers the awaited call, so
        /// a failed query is reported rather than thrown.
        /// </summary>
        public async void LoadList()
        {
            try
            {

                // Assigns a whole new collection, raising a Currencys change so bindings switch to
                // it.
                Currencys = (await CurrencyDAL.GetCurrencys()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<Currency> Currencys
        {
            get { return _Currencys; }
            set
            {
                if (_Currencys != value)
                {
                    _Currencys = value;

                    OnPropertyChanged(nameof(Currencys));
                }
            }
        }

        public Currency SelectedCurrency
        {
            get { return _SelectedCurrency; }
            set
            {
                if (_SelectedCurrency != value)
                {
                    // IsRowSelected is derived from this value, so its change is raised here as
                    // well.
                    _SelectedCurrency = value;
                    OnPropertyChanged(nameof(SelectedCurrency));
                    OnPropertyChanged(nameof(IsRowSelected));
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
                    OnPropertyChanged(nameof(IsCreateControlVisible));
                }
            }
        }

        public CurrencyViewModel? CurrencyViewModel
        {
            get { return _CurrencyViewModel; }
            set
            {
                if (_CurrencyViewModel != value)
                {
                    _CurrencyViewModel = value;
                    OnPropertyChanged(nameof(CurrencyViewModel));
                }
            }
        }

        public bool IsRowSelected
        {
            get
            {
                return SelectedCurrency != null;
            }
        }
        #endregion

        #region Commands

        RelayCommand _AddCommand;
        public ICommand AddCommand
        {
            get
            {
                // Created on first read and reused, so all bindings share one RelayCommand.
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand((object p) =>
                    {
                        ExecuteAddCommand(p);
                    }
                        );
                }
                return _AddCommand;
            }
        }

        RelayCommand _UpdateCommand;
        public ICommand UpdateCommand
        {
            get
            {
                if (_UpdateCommand == null)
                {
                    _UpdateCommand = new RelayCommand((object p) =>
                    {
                        ExecuteUpdateCommand(p);
                    }
                        );
                }
                return _UpdateCommand;
            }
        }
        RelayCommand _CloseConfigurationCommand;
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (_CloseConfigurationCommand == null)
                {
                    _CloseConfigurationCommand = new RelayCommand((object p) =>
                    {
                        ExecuteCloseConfigurationCommand(p);
                    }
                        );
                }
                return _CloseConfigurationCommand;
            }
        }

        RelayCommand _DeleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand((object p) =>
                    {
                        ExecuteDeleteCommand(p);
                    }
                        );
                }
                return _DeleteCommand;
            }
        }

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {

                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        private void ExecuteAddCommand(object p)
        {
            try
            {

                IsCreateControlVisible = true;
                CurrencyViewModel = new CurrencyViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteUpdateCommand(object p)
        {
            try
            {

                // The form appears bound to a blank currency until GetCurrencyById returns and
                // replaces it. SelectedCurrency must be set, since its Id is read; otherwise the
                // exception lands in the catch.
                IsCreateControlVisible = true;
                CurrencyViewModel = new CurrencyViewModel();
                CurrencyViewModel.Currency = await CurrencyDAL.GetCurrencyById(SelectedCurrency.Id);

            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteDeleteCommand(object p)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this Currency?", "Delete Currency", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return;

                // Held in a local before the await so the Deleted message names the currency
                // actually deleted, even if the selection changes meanwhile.
                var deletedCurrency = SelectedCurrency;
                await CurrencyDAL.Delete(deletedCurrency);

                // This instance is also a recipient, so the row is removed by OnMessage.
                Messenger.Default.Send(new EntityMessage<Currency>(deletedCurrency, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion

        #region Private 


        /// <summary>
        /// Applies a broadcast change to Currencys; rows are matched with Currency.Equals, so that
        /// type decides which row is the same currency.
        /// </summary>
        void OnMessage(EntityMessage<Currency> message)
        {
            switch (message.MessageType)
            {
                case EntityMessageType.Added:

                    // The null-conditional skips the add if the initial load has not yet assigned
                    // Currencys.
                    Currencys?.Add(message.Entity);

                    break;
                case EntityMessageType.Changed:
                    var editedCurrency = Currencys.FirstOrDefault(x => x.Equals(message.Entity));
                    if (editedCurrency != null)
                    {
                        // Swaps the row at its old position: a match at index 1 of three rows is
                        // removed, leaving two, and the new instance is inserted back at index 1.
                        var editedCurrencyIndex = Currencys.IndexOf(editedCurrency);
                        Currencys.Remove(editedCurrency);
                        Currencys.Insert(editedCurrencyIndex, message.Entity);
                    }
                    break;
                case EntityMessageType.Deleted:
                    var deletedCurrency = Currencys.FirstOrDefault(x => x.Equals(message.Entity));
                    // A currency not in the list is ignored.
                    if (deletedCurrency != null)
                        Currencys.Remove(deletedCurrency);
                    break;
                default:
                    break;
            }
        }

        #endregion Private


    }
}
