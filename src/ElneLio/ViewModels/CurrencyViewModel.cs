/*
 * Holds the currency being edited in the form and saves it: Id 0 means an insert, any other Id an
 * update, both through CurrencyDAL. When the DAL call returns non-null, it broadcasts an Added or
 * Changed EntityMessage<Currency> so CurrencyListViewModel updates its rows. It then hides the
 * form by clearing IsCreateControlVisible on the list view model reached through GlobalModels and
 * SettingsViewModel. Close only hides the form, with no save or message.
 */
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Windows;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    public class CurrencyViewModel : BindableViewModel
    {
        #region Member Variables
        Currency _Currency;
        #endregion

        #region Constructor
        public CurrencyViewModel()
        {
            try
            {


                // Begins with a new Currency so a fresh editor binds to an empty record; the
                // list's Update then replaces it with the stored currency.
                this.Currency = new Currency();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }
        #endregion


        #region Properties
        public Currency Currency
        {
            get { return _Currency; }
            set
            {
                if (_Currency != value)
                {
                    _Currency = value;
                    OnPropertyChanged(nameof(Currency));
                }
            }
        }
        #endregion

        #region Commands

        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand((object p) =>
                    {
                        ExecuteCloseCommand(p);
                    }
                        );
                }
                return _CloseCommand;
            }
        }

        RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand((object p) =>
                    {
                        ExecuteSaveCommand(p);
                    }
                        );
                }
                return _SaveCommand;
            }
        }

        private async void ExecuteSaveCommand(object p)
        {
            try
            {


                // An Id of 0 marks a currency not yet stored, so it is inserted rather than
                // updated.
                if (Currency.Id == 0)
                {

                    // A null result stops the save with no message sent and the form still shown.
                    if (await CurrencyDAL.Insert(Currency) == null)
                        return;



                    // Sends this same Currency instance, which the list's OnMessage appends to its
                    // rows.
                    Messenger.Default.Send(new EntityMessage<Currency>(Currency, EntityMessageType.Added));
                }
                else
                {
                    if (await CurrencyDAL.Update(Currency) == null)
                        return;
                    Messenger.Default.Send(new EntityMessage<Currency>(Currency, EntityMessageType.Changed));
                }

                // Reached only after a successful insert or update, since both null checks return
                // early.
                GlobalModels.MainViewModel.ConfigurationViewModel.SettingsViewModel.CurrencyListViewModel.IsCreateControlVisible = false;


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        private async void ExecuteCloseCommand(object p)
        {

            try
            {



                // Only hides the form; this view model and its Currency remain in the list's
                // CurrencyViewModel until the next Add or Update replaces them.
                GlobalModels.MainViewModel.ConfigurationViewModel.SettingsViewModel.CurrencyListViewModel.IsCreateControlVisible = false;


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }


        #endregion
    }
}
