/*
 * Drives the customer screen: it loads the categories and selects the first one, and the category
 * setter then loads the customer list and selects its first row. Commands open an embedded
 * CustomerViewModel for adding or editing, delete the selected customer, register it with the
 * Azpiral service, or switch back to the dashboard tab. The list stays in step through MvvmLight
 * messages. This instance registers for EntityMessage<Customer> when it is built, and both its own
 * delete and CustomerViewModel's save send Added, Changed or Deleted messages that OnMessage
 * applies to Customers. Each command handler and loader passes exceptions to
 * GlobalModels.FoundExceptionUI.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using GalaSoft.MvvmLight.Messaging;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WPFCustomMessageBox;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// View Model for CustomerList
    /// </summary>
    public class CustomerListViewModel : BindableViewModel
    {
        /// <summary>
        /// The <see cref="Customers" /> property's name.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Data.Entities.Customer> _Customers;

        /// <summary>
        /// The <see cref="SelectedCustomer" /> property's name.
        /// </summary>
        private Data.Entities.Customer _SelectedCustomer;

        /// <summary>
        /// The <see cref="Categorys" /> property's name.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Data.Entities.Category> _Categorys;

        /// <summary>
        /// The <see cref="SelectedCategory" /> property's name.
        /// </summary>
        private Data.Entities.Category _SelectedCategory;

        /// <summary>
        /// The <see cref="IsCreateControlVisible" /> property's name.
        /// </summary>
        private bool _IsCreateControlVisible;

        /// <summary>
        /// The <see cref="CustomerViewModel" /> property's name.
        /// </summary>
        private CustomerViewModel _CustomerViewModel;

        /// <summary>
        /// The <see cref="AddCommand" /> property's name.
        /// </summary>
        private RelayCommand _AddCommand;

        /// <summary>
        /// The <see cref="RegisterOnAzpiralCommand" /> property's name.
        /// </summary>
        private RelayCommand _RegisterOnAzpiralCommand;

        /// <summary>
        /// The <see cref="UpdateCommand" /> property's name.
        /// </summary>
        private RelayCommand _UpdateCommand;

        /// <summary>
        /// The <see cref="CloseConfigurationCommand" /> property's name.
        /// </summary>
        private RelayCommand _CloseConfigurationCommand;

        /// <summary>
        /// The <see cref="DeleteCommand" /> property's name.
        /// </summary>
        private RelayCommand _DeleteCommand;

        /// <summary>
        /// Constructor of <see cref="CustomerListViewModel" /> class.
        /// </summary>
        public CustomerListViewModel()
        {
            try
            {
                // Registration comes before loading, so messages sent while the first fetch is
                // pending still reach OnMessage. The recipient is this instance, so it also
                // receives the Deleted message it sends itself.
                Messenger.Default.Register<EntityMessage<Customer>>(this, OnMessage);

                // LoadList is async void and returns at its first await, so a failed category
                // fetch is caught inside LoadList, not by the catch here.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Loads the categories and selects the first one.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                var list = await CategoryDAL.GetCategorys();

                Categorys = list.ToObservableCollection();

                // Assigning SelectedCategory runs its setter, which starts LoadCustomers. With no
                // categories, nothing is selected and Customers stays null.
                if (Categorys.Any())
                {
                    SelectedCategory = Categorys.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Gets or sets the data list to bind to the DataGrid.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Data.Entities.Customer> Customers
        {
            get
            {
                return _Customers;
            }

            set
            {
                if (_Customers == value)
                {
                    return;
                }

                _Customers = value;
                OnPropertyChanged("Customers");
            }
        }

        /// <summary>
        /// Gets or sets the select item on the DataGrid.
        /// </summary>
        public Data.Entities.Customer SelectedCustomer
        {
            get
            {
                return _SelectedCustomer;
            }

            set
            {
                if (_SelectedCustomer == value)
                {
                    return;
                }

                _SelectedCustomer = value;
                OnPropertyChanged("SelectedCustomer");
                // IsRowSelected is computed from SelectedCustomer, so the view has to be told to
                // re-read it whenever the selection changes.
                OnPropertyChanged("IsRowSelected");
            }
        }

        /// <summary>
        /// Gets or sets the category list.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Data.Entities.Category> Categorys
        {
            get
            {
                return _Categorys;
            }

            set
            {
                if (_Categorys == value)
                {
                    return;
                }

                _Categorys = value;
                OnPropertyChanged("Categorys");
            }
        }

        /// <summary>
        /// Gets or sets the selected category.
        /// </summary>
        public Data.Entities.Category SelectedCategory
        {
            get
            {
                return _SelectedCategory;
            }

            set
            {
                if (_SelectedCategory == value)
                {
                    return;
                }

                _SelectedCategory = value;
                OnPropertyChanged("SelectedCategory");
                // Raised here as well, so bindings on IsRowSelected are re-read when the category
                // changes.
                OnPropertyChanged("IsRowSelected");

                // Setting the category to null leaves the current Customers as they are; any
                // non-null choice starts a reload.
                if (SelectedCategory != null)
                {
                    LoadCustomers(SelectedCategory.Id);
                }
            }
        }

        /// <summary>
        /// Replaces Customers with a newly fetched collection and selects its first row, which
        /// raises IsRowSelected through the SelectedCustomer setter. It is async void and started
        /// from a property setter, so nothing awaits it. A second category change can start another
        /// load before the first finishes, and whichever load completes last sets Customers.
        /// </summary>
        private async void LoadCustomers(int p_CategoryId)
        {
            try
            {
                Customers = (await CustomerDAL.GetCustomers()).ToObservableCollection();

                // An empty result keeps the previous SelectedCustomer, since nothing here assigns
                // it in that case.
                if (Customers.Any())
                {
                    SelectedCustomer = Customers.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Set true by Add and Update here. Set false by CustomerViewModel's Save and Close through
        /// GlobalModels.MainViewModel.ConfigurationViewModel.CustomerListViewModel.
        /// </summary>
        public bool IsCreateControlVisible
        {
            get
            {
                return _IsCreateControlVisible;
            }

            set
            {
                // An unchanged value raises no notification, the same as the other setters, though
                // written as an inequality test.
                if (_IsCreateControlVisible != value)
                {
                    _IsCreateControlVisible = value;
                    OnPropertyChanged("IsCreateControlVisible");
                }
            }
        }

        /// <summary>
        /// The child view model for the create/edit form. Each Add or Update replaces it with a new
        /// instance, so a previous form's state is not carried over.
        /// </summary>
        public CustomerViewModel CustomerViewModel
        {
            get
            {
                return _CustomerViewModel;
            }

            set
            {
                if (_CustomerViewModel == value)
                {
                    return;
                }

                _CustomerViewModel = value;
                OnPropertyChanged("CustomerViewModel");
            }
        }

        /// <summary>
        /// Derived and read-only, so it has no backing field. The SelectedCustomer and
        /// SelectedCategory setters raise its change notification.
        /// </summary>
        public bool IsRowSelected
        {
            get
            {
                return SelectedCustomer != null;
            }
        }

        #region AddCommand
        /// <summary>
        /// Gets the AddCommand.
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                // Created on first read and then cached, so every binding gets the same command
                // instance. The other command properties follow the same pattern.
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(p => ExecuteAddCommand(p));
                }

                return _AddCommand;
            }
        }

        #endregion // AddCommand

        #region RegisterOnAzpiralCommand
        /// <summary>
        /// Gets the RegisterOnAzpiralCommand.
        /// </summary>
        public ICommand RegisterOnAzpiralCommand
        {
            get
            {
                if (_RegisterOnAzpiralCommand == null)
                {
                    _RegisterOnAzpiralCommand = new RelayCommand(p => ExecuteRegisterOnAzpiralCommand(p));
                }

                return _RegisterOnAzpiralCommand;
            }
        }

        #endregion // RegisterOnAzpiralCommand

        #region UpdateCommand
        /// <summary>
        /// Gets the UpdateCommand.
        /// </summary>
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
        #endregion // UpdateCommand

        #region CloseConfigurationCommand
        /// <summary>
        /// Gets the CloseConfigurationCommand.
        /// </summary>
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
        #endregion // CloseConfigurationCommand

        #region DeleteCommand
        /// <summary>
        /// Gets the DeleteCommand.
        /// </summary>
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
        #endregion // DeleteCommand

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // Leaves this screen by switching the main view model's selected tab to Dashboard.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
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
                // The new CustomerViewModel builds its own blank Customer, and its save inserts
                // when that Customer's Id is 0.
                IsCreateControlVisible = true;
                CustomerViewModel = new CustomerViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Registers the selected customer with the Azpiral service through AzpiralWrapper,
        /// optionally with a scanned loyalty card number. On success it marks the customer as
        /// linked and saves it through CustomerDAL.
        /// </summary>
        private async void ExecuteRegisterOnAzpiralCommand(object p)
        {
            try
            {
                // Stays empty when the user declines to link a card, and the request is still sent
                // with this value as DeviceId.
                string cardNumber = "";

                if (CustomMessageBox.Show("Do you want to link this phone number to loyaty card?", "Link to Loyalty Card?", System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Question, false) == MessageBoxResult.Yes)
                {
                    Views.AzpiralCardView window = new Views.AzpiralCardView();
                    window.txtTitle.Text = "Scan Loyalty Card";
                    window.txtDueAmount.Text = "";
                    window.ShowDialog();

                    // Closing the scan window without saving cancels the whole registration, so no
                    // request is sent.
                    if (window.IsSaved)
                    {
                        cardNumber = window.EnteredCardNumber;
                    }
                    else
                    {
                        return;
                    }
                }

                // The result is used directly, without await, so this call blocks until the
                // response arrives. The request fields come from SelectedCustomer, so a null
                // selection throws into the catch below.
                var response = Wrappers.AzpiralWrapper.ProcessRequest<Wrappers.AzpiralRegisterDeviceRequest, Wrappers.AzpiralRegisterDeviceResponse>
                    (new Wrappers.AzpiralRegisterDeviceRequest()
                    {
                        RequestType = 18,
                        DeviceId = cardNumber,
                        StoreId = GlobalEntities.Setting.AzpiralShopId,
                        Email = SelectedCustomer.Email,
                        Forename = SelectedCustomer.Name,
                        Surname = SelectedCustomer.Surname,
                        Mobile = SelectedCustomer.PhoneNumber,
                        TC = 1
                    });

                // Any non-zero status is shown to the user and ends the handler here, so
                // IsLinkedToAzpiral is not set and nothing is saved.
                if (response.ResponseStatus != 0)
                {
                    CustomMessageBox.Show(response.ResponseMsg, "Response", System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning, false);
                    return;
                }

                // The flag is set on the list's own row object, which Update then persists.
                SelectedCustomer.IsLinkedToAzpiral = true;
                // The list row carries no addresses, and Update deletes the stored ones it lacks.
                SelectedCustomer.CustomerAddresss = (await CustomerDAL.GetCustomerById(SelectedCustomer.Id)).CustomerAddresss;
                await CustomerDAL.Update(SelectedCustomer);


            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Opens the edit form with the record reloaded by Id rather than the list row. The form is
        /// shown and a blank CustomerViewModel is assigned before the await, so the form holds an
        /// empty Customer until the fetch completes. A null SelectedCustomer throws into the catch.
        /// </summary>
        private async void ExecuteUpdateCommand(object p)
        {
            try
            {
                IsCreateControlVisible = true;
                CustomerViewModel = new CustomerViewModel();
                CustomerViewModel.Customer = await CustomerDAL.GetCustomerById(SelectedCustomer.Id);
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
                MessageBoxResult result = MessageBox.Show("Are you sure you want to delete this Customer?", "Delete Customer", MessageBoxButton.YesNo, MessageBoxImage.Question);

                // Any answer other than Yes leaves the customer untouched.
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                // Captured before the await, so the Deleted message names the customer that was
                // actually deleted even if the selection changes in the meantime.
                var deletedCustomer = SelectedCustomer;
                await CustomerDAL.Delete(deletedCustomer);
                // OnMessage on this same instance receives this message and removes the row from
                // Customers.
                Messenger.Default.Send(new EntityMessage<Customer>(deletedCustomer, EntityMessageType.Deleted));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Called when a message is recieved
        /// </summary>
        /// <param name="message">the message</param>
        private void OnMessage(EntityMessage<Data.Entities.Customer> message)
        {
            // Only Added creates Customers when it is still null. Changed and Deleted find the
            // existing row with Customer.Equals.
            switch (message.MessageType)
            {
                case EntityMessageType.Added:
                    if (Customers == null)
                    {
                        Customers = new System.Collections.ObjectModel.ObservableCollection<Data.Entities.Customer>();
                    }

                    Customers.Add(message.Entity);
                    break;
                case EntityMessageType.Changed:

                    {
                        Data.Entities.Customer item = Customers.FirstOrDefault(x => x.Equals(message.Entity));

                        // When no row matches, the change is ignored.
                        if (item != null)
                        {
                            // Putting the new entity back at the same index keeps the row's place
                            // in the grid. For example, a match at index 2 is removed and the new
                            // entity is inserted again at index 2.
                            int index = Customers.IndexOf(item);
                            Customers.Remove(item);
                            Customers.Insert(index, message.Entity);
                        }
                    }

                    break;
                case EntityMessageType.Deleted:

                    {
                        Data.Entities.Customer item = Customers.FirstOrDefault(x => x.Equals(message.Entity));

                        if (item != null)
                        {
                            Customers.Remove(item);
                        }
                    }

                    break;
            }
        }
    }
}
