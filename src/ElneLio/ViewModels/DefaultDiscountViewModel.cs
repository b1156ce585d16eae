/*
 * Edits a single DefaultDiscount for DefaultDiscountListViewModel, which creates this object and,
 * for updates, sets DefaultDiscount to a copy fetched from the DAL. Save inserts when Id is 0 and
 * updates otherwise. On success it broadcasts an Added or Changed entity message so listening list
 * view models update, then hides the editor panel. Close only hides the panel.
 */
using System;
using Common.MVVM;
using ElneLio.MVVM;
using System.Windows.Input;
using Data.Entities;
using CommonServiceLocator;
using System.Windows.Controls;
using ElneLio.EntityFramwork;
using System.Windows;
using ElneLio.Services;

namespace ElneLio.ViewModels
{
    public class DefaultDiscountViewModel : BindableViewModel
    {
        public DefaultDiscountViewModel()
        {
            try
            {
                // Gives the form bindings a blank entity to work on from the start. For an update
                // the list view model replaces it afterwards.
                DefaultDiscount = new DefaultDiscount();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);

            }

        }
        DefaultDiscount _DefaultDiscount;
        public DefaultDiscount DefaultDiscount
        {
            get
            {
                return _DefaultDiscount;
            }
            set
            {
                if (_DefaultDiscount != value)
                {
                    _DefaultDiscount = value;
                    OnPropertyChanged("DefaultDiscount");
                }
            }
        }
        #region Commands
        RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseCommand(p);
                    });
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
                    _SaveCommand = new RelayCommand((p) =>
                    {
                        ExecuteSaveCommand(p);
                    });
                }
                return _SaveCommand;
            }
        }
        async void ExecuteSaveCommand(object p)
        {
            try
            {
                // An Id of 0 means the entity has not been stored yet. Any other Id is treated as
                // an existing row to update.
                if(DefaultDiscount.Id == 0)
                {
                    // A null result from the DAL counts as a failure. The method returns with the
                    // panel still open and no message sent.
                    if ((await DefaultDiscountDAL.Insert(DefaultDiscount)) == null)
                        return;
                    // The message carries the edited instance itself, so the list adds this very
                    // object.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ElneLio.UIClasses.EntityMessage<DefaultDiscount>(DefaultDiscount, ElneLio.UIClasses.EntityMessageType.Added));

                }
                else
                {
                    if ((await DefaultDiscountDAL.Update(DefaultDiscount)) == null)
                        return;
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new ElneLio.UIClasses.EntityMessage<DefaultDiscount>(DefaultDiscount, ElneLio.UIClasses.EntityMessageType.Changed));
                }
                // Reaches the list view model through the chain of properties under
                // GlobalModels.MainViewModel, so hiding the panel depends on every link in that
                // chain being set.
                GlobalModels.MainViewModel.ConfigurationViewModel.SettingsViewModel.DefaultDiscountListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);

            }
        }
        async void ExecuteCloseCommand(object p)
        {
            try
            {
                // Hides the panel without reverting edits. For an update the edited object is a
                // separately fetched copy, so the list row stays as it was.
                GlobalModels.MainViewModel.ConfigurationViewModel.SettingsViewModel.DefaultDiscountListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        #endregion
    }
}
