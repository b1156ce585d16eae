/*
 * Backs the customer create/edit form and holds one Customer. SaveCommand checks the name, inserts
 * when Id is 0 and updates otherwise, then sends an Added or Changed EntityMessage<Customer> so
 * that CustomerListViewModel.OnMessage updates its list. Save and Close both hide the form by
 * clearing IsCreateControlVisible on the list view model, which they reach through
 * GlobalModels.MainViewModel.ConfigurationViewModel.
 */
using Common;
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
    public class CustomerViewModel : BindableViewModel
    {
        /// <summary>
        /// The <see cref="Customer" /> property's name.
        /// </summary>
        private Data.Entities.Customer _Customer;

        /// <summary>
        /// The <see cref="CloseCommand" /> property's name.
        /// </summary>
        private RelayCommand _CloseCommand;

        /// <summary>
        /// The <see cref="SaveCommand" /> property's name.
        /// </summary>
        private RelayCommand _SaveCommand;

        /// <summary>
        /// Constructor of <see cref="CustomerViewModel" /> class.
        /// </summary>
        public CustomerViewModel()
        {
            try
            {
                // Starts with a blank Customer so the form binds to an object straight away.
                // CustomerListViewModel's Update later replaces it with a record loaded by Id.
                Customer = new Data.Entities.Customer();
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public async void LoadList()
        {
        }

        public Data.Entities.Customer Customer
        {
            get
            {
                return _Customer;
            }

            set
            {
                if (_Customer == value)
                {
                    return;
                }

                _Customer = value;
                OnPropertyChanged("Customer");
            }
        }

        #region CloseCommand
        /// <summary>
        /// Gets the CloseCommand.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(p => ExecuteCloseCommand(p));
                }

                return _CloseCommand;
            }
        }
        #endregion // CloseCommand

        #region SaveCommand
        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(p => ExecuteSaveCommand(p));
                }

                return _SaveCommand;
            }
        }
        #endregion // SaveCommand

        private async void ExecuteSaveCommand(object p)
        {
            try
            {
                // Name is the only field checked. A blank or whitespace-only name stops the save
                // and leaves the form open.
                if (string.IsNullOrWhiteSpace(Customer.Name))
                {
                    MessageBox.Show("Please enter Customer name", "enter Customer name", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Id 0 marks a Customer not yet stored. Records loaded for editing take the update
                // branch.
                if (Customer.Id == 0)
                {
                    Customer item = await CustomerDAL.Insert(Customer);

                    // A null result ends the save with no message and no notification, and the
                    // form stays open.
                    if (item == null)
                    {
                        return;
                    }

                    // The message carries the form's own Customer instance rather than the
                    // returned item, and the list adds that instance.
                    Messenger.Default.Send(new EntityMessage<Customer>(Customer, EntityMessageType.Added));
                }
                else
                {
                    Customer item = await CustomerDAL.Update(Customer);

                    if (item == null)
                    {
                        return;
                    }

                    // CustomerListViewModel replaces the row that Equals this Customer, keeping
                    // its position.
                    Messenger.Default.Send(new EntityMessage<Customer>(Customer, EntityMessageType.Changed));
                }

                // Reached only after a non-null insert or update result.
                GlobalModels.MainViewModel.ConfigurationViewModel.CustomerListViewModel.IsCreateControlVisible = false;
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
                // Hides the form without saving or sending any message.
                GlobalModels.MainViewModel.ConfigurationViewModel.CustomerListViewModel.IsCreateControlVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
    }
}
