/*
 * Hosts the configuration screen. The constructor builds one child view model per management area,
 * each exposed as a notifying property for the tab views to bind to, and ConfigurationSelectedTab
 * records which area is shown. SetConfigurationTabCommand switches that tab from a command
 * parameter, and CloseConfigurationCommand sends the main view model back to its Dashboard tab.
 * ShowKeyboardCommand broadcasts a keyboard visibility message through the MVVM Light default
 * messenger. The constructor and every command body route exceptions to FoundExceptionUI rather
 * than letting them escape.
 */
using Common.MVVM;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Each child view model is created once in the constructor and held for the life of this
    /// object unless a public setter replaces it.
    /// </summary>
    public class ConfigurationViewModel : BindableViewModel
    {
        #region Objects

        #region Fields  

        /// <summary>
        /// There is one backing field per child view model; all of them are filled by the
        /// constructor when it completes without error.
        /// </summary>
        private ReportCenterViewModel _ReportCenterViewModel;
        private TableManagementViewModel _TableManagementViewModel;
        private UserManagementViewModel _UserManagementViewModel;
        /// <summary>
        /// This is never set in the constructor, so the selected tab starts at the enum's default
        /// value until SetConfigurationTabCommand changes it.
        /// </summary>
        private ConfigurationSelectedTab _ConfigurationSelectedTab;
        private MenuManagementViewModel _MenuManagementViewModel;
        private SpecialInstructionListViewModel _SpecialInstructionListViewModel;
        private PaymentTypeListViewModel _PaymentTypeListViewModel;
        private CategoryManagementViewModel _CategoryManagementViewModel;
        private CustomerListViewModel _CustomerListViewModel;
        private CashManagementViewModel _CashManagementViewModel;
        private ProductManagementViewModel _ProductManagementViewModel;
        private StockManagementViewModel _StockManagementViewModel;
        private SettingViewModel _SettingsViewModel;

        #endregion

        #region Constructor

        /// <summary>
        /// Children are built in order inside one try block. If one constructor throws, the ones
        /// after it are skipped and their properties stay null, while the error is reported and
        /// this object is still created.
        /// </summary>
        public ConfigurationViewModel()
        {
            try
            {
                UserManagementViewModel = new UserManagementViewModel();
                TableManagementViewModel = new TableManagementViewModel();
                MenuManagementViewModel = new MenuManagementViewModel();
                CategoryManagementViewModel = new CategoryManagementViewModel();
                UserManagementViewModel = new UserManagementViewModel();
                ProductManagementViewModel = new ProductManagementViewModel();
                PaymentTypeListViewModel = new PaymentTypeListViewModel();
                SettingsViewModel = new SettingViewModel();
                CustomerListViewModel = new CustomerListViewModel();
                ReportCenterViewModel = new ReportCenterViewModel();
                SpecialInstructionListViewModel = new SpecialInstructionListViewModel();
                StockManagementViewModel = new StockManagementViewModel();
                CashManagementViewModel = new CashManagementViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each of these properties raises PropertyChanged only when a different instance is
        /// assigned, so assigning the same object again does not refresh bound views.
        /// </summary>
        public ReportCenterViewModel ReportCenterViewModel
        {
            get
            {
                return this._ReportCenterViewModel;
            }
            set
            {
                if (this._ReportCenterViewModel != value)
                {
                    this._ReportCenterViewModel = value;
                    OnPropertyChanged("ReportCenterViewModel");
                }
            }
        }

        public TableManagementViewModel TableManagementViewModel
        {
            get
            {
                return this._TableManagementViewModel;
            }
            set
            {
                if (this._TableManagementViewModel != value)
                {
                    this._TableManagementViewModel = value;
                    OnPropertyChanged("TableManagementViewModel");
                }
            }
        }

        public UserManagementViewModel UserManagementViewModel
        {
            get
            {
                return this._UserManagementViewModel;
            }
            set
            {
                if (this._UserManagementViewModel != value)
                {
                    this._UserManagementViewModel = value;
                    OnPropertyChanged("UserManagementViewModel");
                }
            }
        }

        /// <summary>
        /// Enum values compare by value, so selecting the tab that is already current sends no
        /// notification.
        /// </summary>
        public ConfigurationSelectedTab ConfigurationSelectedTab
        {
            get
            {
                return this._ConfigurationSelectedTab;
            }
            set
            {
                if (this._ConfigurationSelectedTab != value)
                {
                    this._ConfigurationSelectedTab = value;
                    OnPropertyChanged("ConfigurationSelectedTab");
                }
            }
        }

        public MenuManagementViewModel MenuManagementViewModel
        {
            get
            {
                return this._MenuManagementViewModel;
            }
            set
            {
                if (this._MenuManagementViewModel != value)
                {
                    this._MenuManagementViewModel = value;
                    OnPropertyChanged("MenuManagementViewModel");
                }
            }
        }

        public SpecialInstructionListViewModel SpecialInstructionListViewModel
        {
            get
            {
                return this._SpecialInstructionListViewModel;
            }
            set
            {
                if (this._SpecialInstructionListViewModel != value)
                {
                    this._SpecialInstructionListViewModel = value;
                    OnPropertyChanged("SpecialInstructionListViewModel");
                }
            }
        }

        public PaymentTypeListViewModel PaymentTypeListViewModel
        {
            get
            {
                return this._PaymentTypeListViewModel;
            }

            set
            {
                if (this._PaymentTypeListViewModel != value)
                {
                    this._PaymentTypeListViewModel = value;
                    OnPropertyChanged("PaymentTypeListViewModel");
                }
            }
        }

        public CategoryManagementViewModel CategoryManagementViewModel
        {
            get
            {
                return this._CategoryManagementViewModel;
            }
            set
            {
                if (this._CategoryManagementViewModel != value)
                {
                    this._CategoryManagementViewModel = value;
                    OnPropertyChanged("CategoryManagementViewModel");
                }
            }
        }

        public CustomerListViewModel CustomerListViewModel
        {
            get
            {
                return this._CustomerListViewModel;
            }
            set
            {
                if (this._CustomerListViewModel != value)
                {
                    this._CustomerListViewModel = value;
                    OnPropertyChanged("CustomerListViewModel");
                }
            }
        }

        public CashManagementViewModel CashManagementViewModel
        {
            get
            {
                return this._CashManagementViewModel;
            }
            set
            {
                if (this._CashManagementViewModel != value)
                {
                    this._CashManagementViewModel = value;
                    OnPropertyChanged("CashManagementViewModel");
                }
            }
        }

        public ProductManagementViewModel ProductManagementViewModel
        {
            get
            {
                return this._ProductManagementViewModel;
            }
            set
            {
                if (this._ProductManagementViewModel != value)
                {
                    this._ProductManagementViewModel = value;
                    OnPropertyChanged("ProductManagementViewModel");
                }
            }
        }

        public StockManagementViewModel StockManagementViewModel
        {
            get
            {
                return this._StockManagementViewModel;
            }
            set
            {
                if (this._StockManagementViewModel != value)
                {
                    this._StockManagementViewModel = value;
                    OnPropertyChanged("StockManagementViewModel");
                }
            }
        }

        /// <summary>
        /// The property is named SettingsViewModel while its type is SettingViewModel. Bindings
        /// must use the property name, which is also the string passed to OnPropertyChanged.
        /// </summary>
        public SettingViewModel SettingsViewModel
        {
            get
            {
                return this._SettingsViewModel;
            }
            set
            {
                if (this._SettingsViewModel != value)
                {
                    this._SettingsViewModel = value;
                    OnPropertyChanged("SettingsViewModel");
                }
            }
        }

        #endregion

        #endregion

        #region Commands

        #region Commnad Fields

        private RelayCommand _CloseConfigurationCommand;
        private RelayCommand _SetConfigurationTabCommand;
        private RelayCommand _ShowKeyboardCommand;

        #endregion
        #region Commnad Properties

        /// <summary>
        /// Like the other commands here, this is created lazily on first read and then reused. Only
        /// an execute action is passed to RelayCommand; this class supplies no can-execute check.
        /// </summary>
        public ICommand CloseConfigurationCommand
        {
            get
            {
                if (this._CloseConfigurationCommand == null)
                {
                    this._CloseConfigurationCommand = new RelayCommand((p) =>
                    {
                        ExecuteCloseConfigurationCommand(p);
                    });
                }
                return this._CloseConfigurationCommand;
            }
        }

        /// <summary>
        /// The tab to show arrives as the command parameter.
        /// </summary>
        public ICommand SetConfigurationTabCommand
        {
            get
            {
                if (this._SetConfigurationTabCommand == null)
                {
                    this._SetConfigurationTabCommand = new RelayCommand((p) =>
                    {
                        ExecuteSetConfigurationTabCommand(p);
                    });
                }
                return this._SetConfigurationTabCommand;
            }
        }

        public ICommand ShowKeyboardCommand
        {
            get
            {
                if (this._ShowKeyboardCommand == null)
                {
                    this._ShowKeyboardCommand = new RelayCommand((p) =>
                    {
                        ExecuteShowKeyboardCommand(p);
                    });
                }
                return this._ShowKeyboardCommand;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Commnad Methods

        private void ExecuteCloseConfigurationCommand(object p)
        {
            try
            {
                // This only switches the main tab. The child view models and
                // ConfigurationSelectedTab are not reset here, so they keep their current values.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Dashboard;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        private void ExecuteSetConfigurationTabCommand(object p)
        {
            try
            {
                // The parameter must be a boxed ConfigurationSelectedTab. A null, or a value that
                // cannot be unboxed to the enum, throws before the assignment, so the tab stays as
                // it was and the error is reported.
                ConfigurationSelectedTab selectedPage = (ConfigurationSelectedTab)p;
                // Assigning through the property rather than the field raises the change
                // notification, so bound views see the new tab.
                ConfigurationSelectedTab = selectedPage;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }

        private void ExecuteShowKeyboardCommand(object p)
        {
            try
            {
                // Messenger.Default delivers the message to every recipient registered for
                // EntityMessage<KeyboardVisibility>; if none is registered, the send has no
                // effect. The ShowHide value and the Added type are passed unchanged, and how they
                // are read is up to the recipient.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityMessage<KeyboardVisibility>(KeyboardVisibility.ShowHide, EntityMessageType.Added));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex,true);
            }
        }
        #endregion

        #endregion
    }
}
