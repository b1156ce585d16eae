/*
 * Holds the main window's state: which screen shows, whether this till runs as self-checkout, and
 * the view models of the dashboard, order and configuration screens. The constructor registers
 * this instance in GlobalModels first, reads the self-checkout flag from the registry and creates
 * the login view model. It then calls LoadLists, which reads the stored setting and builds the
 * other screens only when a database is configured. Other view models reach it through
 * GlobalModels.MainViewModel to switch MainSelectedTab, and it also sends unsynced orders to the
 * web portal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Common.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.Services;
using ElneLio.UIClasses;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// The main window's view model: holds the screens' view models and the tab MainWindow shows.
    /// </summary>
    public class MainViewModel : BindableViewModel
    {
        #region Fields

        private LoginViewModel _LoginViewModel;
        private DashboardViewModel _DashboardViewModel;
        private OrderViewModel _OrderViewModel;
        private ConfigurationViewModel _ConfigurationViewModel;
        private MainSelectedTab _MainSelectedTab;
        private bool _IsSelfCheckout;

        #endregion

        #region Constructor

        public MainViewModel()
        {
            try
            {
                // Registered before any view model is built, because OrderViewModel subscribes to
                // this instance's PropertyChanged in its constructor only when
                // GlobalModels.MainViewModel is already set.
                GlobalModels.MainViewModel = this;
                MainSelectedTab = MainSelectedTab.None;
                // Set before LoadLists, because OrderViewModel picks the POS or self-checkout
                // categories by reading this flag. A missing or blank registry value means false.
                // Other text goes through Convert.ToBoolean, which accepts only true or false and
                // otherwise throws into the catch below before the login view model is made.
                IsSelfCheckout = !string.IsNullOrWhiteSpace(GlobalModels.ReadRegistryPropertyValue("IsSelfCheckout")) && Convert.ToBoolean(GlobalModels.ReadRegistryPropertyValue("IsSelfCheckout"));
                LoginViewModel = new LoginViewModel();
                LoadLists();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion

        #region Properties

        public LoginViewModel LoginViewModel
        {
            get => _LoginViewModel;
            set
            {
                if (_LoginViewModel != value)
                {
                    _LoginViewModel = value;
                    OnPropertyChanged("LoginViewModel");
                }
            }
        }

        public DashboardViewModel DashboardViewModel
        {
            get => _DashboardViewModel;
            set
            {
                if (_DashboardViewModel != value)
                {
                    _DashboardViewModel = value;
                    OnPropertyChanged("DashboardViewModel");
                }
            }
        }

        public OrderViewModel OrderViewModel
        {
            get => _OrderViewModel;
            set
            {
                if (_OrderViewModel != value)
                {
                    _OrderViewModel = value;
                    OnPropertyChanged("OrderViewModel");
                }
            }
        }

        public ConfigurationViewModel ConfigurationViewModel
        {
            get => _ConfigurationViewModel;
            set
            {
                if (_ConfigurationViewModel != value)
                {
                    _ConfigurationViewModel = value;
                    OnPropertyChanged("ConfigurationViewModel");
                }
            }
        }

        /// <summary>
        /// The screen MainWindow shows; None is the login screen.
        /// </summary>
        public MainSelectedTab MainSelectedTab
        {
            get => _MainSelectedTab;
            set
            {
                if (_MainSelectedTab != value)
                {
                    _MainSelectedTab = value;
                    OnPropertyChanged("MainSelectedTab");
                }
            }
        }

        /// <summary>
        /// Registry value "IsSelfCheckout", set in the management window.
        /// </summary>
        public bool IsSelfCheckout
        {
            get => _IsSelfCheckout;
            set
            {
                if (_IsSelfCheckout != value)
                {
                    _IsSelfCheckout = value;
                    OnPropertyChanged("IsSelfCheckout");
                }
            }
        }

        /// <summary>
        /// A read-only view of GlobalModels.User; nothing here raises its change except
        /// LoggedInUserChanged.
        /// </summary>
        public User User => GlobalModels.User;

        #endregion

        #region Methods

        /// <summary>
        /// Loads GlobalEntities.Setting and builds the screens' view models once a database is
        /// set. Without one (first run) Setting holds the defaults and the login screen shows
        /// the database panel.
        /// </summary>
        public void LoadLists()
        {
            try
            {
                if (GlobalModels.DatabaseSetting == null)
                {
                    // With no database, the three screen view models stay null.
                    GlobalEntities.Setting = new Setting();
                    return;
                }
                // Read off the UI thread, so MainWindow finds the setting loaded when it goes on.
                GlobalEntities.Setting = Task.Run(() => SettingDAL.GetSetting()).Result;

                // These are built after Setting is loaded, since OrderViewModel's constructor
                // reads GlobalEntities.Setting for the tile size and the default order type.
                DashboardViewModel = new DashboardViewModel();
                OrderViewModel = new OrderViewModel();
                ConfigurationViewModel = new ConfigurationViewModel();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        public void LoggedInUserChanged()
        {
            try
            {
                // Callers change GlobalModels.User first and then call this, so bindings to User
                // read the new value.
                OnPropertyChanged("User");
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        /// <summary>
        /// Sends the orders not yet on the web portal and marks them synced.
        /// </summary>
        public async void SyncWebOrders()
        {
            try
            {
                List<Order> orders = await OrderDAL.GetUnsyncedOrders();
                // With nothing to send, the portal is not called.
                if (!orders.Any())
                {
                    return;
                }
                // When the portal does not confirm, no order is marked, so the same orders are
                // read again on the next sync.
                if (!await SentinelWebPortal.SyncOrdersOnline(orders.Select(x => x.Id).ToList()))
                {
                    return;
                }
                foreach (Order order in orders)
                {
                    // Orders are marked one at a time; if one update fails, the orders after it
                    // stay unsynced and are sent again next time.
                    await OrderDAL.UpdateIsSyncd(order.Id);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
            }
        }

        #endregion
    }
}
