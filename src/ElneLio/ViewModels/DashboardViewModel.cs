/*
 * Drives the dashboard shown after login. Order buttons reset the order screen's order, set its
 * type, attach the last received caller if there is one, and switch the main tab to the order
 * screen. Other buttons open modal windows, each with a fresh view model, or switch to the
 * configuration tab. Incoming calls arrive as EntityMessage<CallInfoLog> messages through the
 * default messenger, are put at the top of the loaded call list and remembered for the next order.
 * Store settings are read through from GlobalEntities, and this model re-announces them whenever
 * GlobalEntities raises SettingChanged.
 */
using Common.MVVM;
using Data.Entities;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using ElneLio.Views;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// The screen after login: starts eat-in, takeaway, delivery and collection orders, opens
    /// the staff, shift, cash and kitchen screens, the reports and the configuration, and keeps
    /// the day's incoming calls.
    /// </summary>
    public class DashboardViewModel : BindableViewModel
    {
        #region Fields

        /// <summary>
        /// The list shown on the dashboard; LoadList replaces it as a whole, while incoming calls
        /// and clearing change it in place.
        /// </summary>
        private ObservableCollection<CallInfoLog> _CallInfoLogs;
        /// <summary>
        /// Kept until an order takes it, even while the caller panel is hidden, so the next order
        /// still gets the caller.
        /// </summary>
        private CallInfoLog _ReceivedCallInfoLog;
        private bool _IsCallerInfoVisible;
        /// <summary>
        /// Each command below is created on the first read of its property, and that same instance
        /// is returned afterwards.
        /// </summary>
        private RelayCommand _EatInCommand;
        private RelayCommand _TakeawayCommand;
        private RelayCommand _StartOrderCommand;
        private RelayCommand _ClockInOutCommand;
        private RelayCommand _OpenShiftCommand;
        private RelayCommand _CloseShiftCommand;
        private RelayCommand _CashCountCommand;
        private RelayCommand _KitchenStatusCommand;
        private RelayCommand _OrderDispatchCommand;
        private RelayCommand _OrderPrepareStatusCommand;
        private RelayCommand _ReportCenterCommand;
        private RelayCommand _ConfigurationCommand;
        private RelayCommand _LogOutCommand;
        private RelayCommand _ClearCallInfoLogsCommand;
        private RelayCommand _HideCallerInfoCommand;

        #endregion

        #region Constructors

        public DashboardViewModel()
        {
            try
            {
                // Raising a change for Setting on every settings change lets the buttons bound to
                // it follow the new values.
                GlobalEntities.SettingChanged += GlobalEntities_SettingChanged;
                // The collection exists before the messenger registration, so a call that arrives
                // before LoadList finishes still has a list to go into.
                CallInfoLogs = new ObservableCollection<CallInfoLog>();
                Messenger.Default.Register<EntityMessage<CallInfoLog>>(this, OnMessage);
                // async void: the constructor returns before the day's calls are loaded, and load
                // errors are reported inside LoadList.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The store's settings; the dashboard shows the kitchen, dispatch, prepare-status and
        /// shift buttons only when they enable them.
        /// </summary>
        public Setting Setting => GlobalEntities.Setting;

        /// <summary>
        /// Today's calls that have not been cleared, newest first.
        /// </summary>
        public ObservableCollection<CallInfoLog> CallInfoLogs
        {
            get { return _CallInfoLogs; }
            set
            {
                if (_CallInfoLogs != value)
                {
                    _CallInfoLogs = value;
                    OnPropertyChanged("CallInfoLogs");
                }
            }
        }

        /// <summary>
        /// The last call received, shown by the caller info panel.
        /// </summary>
        public CallInfoLog ReceivedCallInfoLog
        {
            get { return _ReceivedCallInfoLog; }
            set
            {
                if (_ReceivedCallInfoLog != value)
                {
                    _ReceivedCallInfoLog = value;
                    OnPropertyChanged("ReceivedCallInfoLog");
                }
            }
        }

        public bool IsCallerInfoVisible
        {
            get { return _IsCallerInfoVisible; }
            set
            {
                if (_IsCallerInfoVisible != value)
                {
                    _IsCallerInfoVisible = value;
                    OnPropertyChanged("IsCallerInfoVisible");
                }
            }
        }

        public ICommand EatInCommand
        {
            get
            {
                if (_EatInCommand == null)
                    _EatInCommand = new RelayCommand(p => ExecuteEatInCommand(p));
                return _EatInCommand;
            }
        }

        public ICommand TakeawayCommand
        {
            get
            {
                if (_TakeawayCommand == null)
                    _TakeawayCommand = new RelayCommand(p => ExecuteTakeawayCommand(p));
                return _TakeawayCommand;
            }
        }

        /// <summary>
        /// Starts an order of the type named by the parameter (an OrderTypeEnum name).
        /// </summary>
        public ICommand StartOrderCommand
        {
            get
            {
                if (_StartOrderCommand == null)
                    _StartOrderCommand = new RelayCommand(p => ExecuteStartOrderCommand(p));
                return _StartOrderCommand;
            }
        }

        public ICommand ClockInOutCommand
        {
            get
            {
                if (_ClockInOutCommand == null)
                    _ClockInOutCommand = new RelayCommand(p => ExecuteClockInOutCommand(p));
                return _ClockInOutCommand;
            }
        }

        /// <summary>
        /// Enabled while no shift is open on this register.
        /// </summary>
        public ICommand OpenShiftCommand
        {
            get
            {
                // The open and close shift commands test opposite conditions on
                // GlobalModels.Shift, so exactly one of them is enabled at any time.
                if (_OpenShiftCommand == null)
                    _OpenShiftCommand = new RelayCommand(p => ExecuteOpenShiftCommand(p), p => GlobalModels.Shift == null);
                return _OpenShiftCommand;
            }
        }

        /// <summary>
        /// Enabled while a shift is open on this register.
        /// </summary>
        public ICommand CloseShiftCommand
        {
            get
            {
                if (_CloseShiftCommand == null)
                    _CloseShiftCommand = new RelayCommand(p => ExecuteCloseShiftCommand(p), p => GlobalModels.Shift != null);
                return _CloseShiftCommand;
            }
        }

        public ICommand CashCountCommand
        {
            get
            {
                if (_CashCountCommand == null)
                    _CashCountCommand = new RelayCommand(p => ExecuteCashCountCommand(p));
                return _CashCountCommand;
            }
        }

        public ICommand KitchenStatusCommand
        {
            get
            {
                if (_KitchenStatusCommand == null)
                    _KitchenStatusCommand = new RelayCommand(p => ExecuteKitchenStatusCommand(p));
                return _KitchenStatusCommand;
            }
        }

        public ICommand OrderDispatchCommand
        {
            get
            {
                if (_OrderDispatchCommand == null)
                    _OrderDispatchCommand = new RelayCommand(p => ExecuteOrderDispatchCommand(p));
                return _OrderDispatchCommand;
            }
        }

        public ICommand OrderPrepareStatusCommand
        {
            get
            {
                if (_OrderPrepareStatusCommand == null)
                    _OrderPrepareStatusCommand = new RelayCommand(p => ExecuteOrderPrepareStatusCommand(p));
                return _OrderPrepareStatusCommand;
            }
        }

        public ICommand ReportCenterCommand
        {
            get
            {
                if (_ReportCenterCommand == null)
                    _ReportCenterCommand = new RelayCommand(p => ExecuteReportCenterCommand(p));
                return _ReportCenterCommand;
            }
        }

        public ICommand ConfigurationCommand
        {
            get
            {
                if (_ConfigurationCommand == null)
                    _ConfigurationCommand = new RelayCommand(p => ExecuteConfigurationCommand(p));
                return _ConfigurationCommand;
            }
        }

        public ICommand LogOutCommand
        {
            get
            {
                if (_LogOutCommand == null)
                    _LogOutCommand = new RelayCommand(p => ExecuteLogOutCommand(p));
                return _LogOutCommand;
            }
        }

        public ICommand ClearCallInfoLogsCommand
        {
            get
            {
                if (_ClearCallInfoLogsCommand == null)
                    _ClearCallInfoLogsCommand = new RelayCommand(p => ExecuteClearCallInfoLogsCommand(p));
                return _ClearCallInfoLogsCommand;
            }
        }

        public ICommand HideCallerInfoCommand
        {
            get
            {
                if (_HideCallerInfoCommand == null)
                    _HideCallerInfoCommand = new RelayCommand(p => ExecuteHideCallerInfoCommand(p));
                return _HideCallerInfoCommand;
            }
        }

        #endregion

        #region Methods

        public async void LoadList()
        {
            try
            {
                // DateTime.Now is passed as the day to load, so which calls appear depends on the
                // machine clock when the load runs.
                CallInfoLogs = (await CallInfoLogDAL.GetCallInfoLogs(DateTime.Now)).ToObservableCollection();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void GlobalEntities_SettingChanged()
        {
            // Setting only passes through to GlobalEntities, so raising its name is enough for
            // bindings to read the current object.
            OnPropertyChanged(nameof(Setting));
        }

        /// <summary>
        /// A received call goes to the top of the call log, and the caller info panel shows it when
        /// the settings ask to be prompted on a call.
        /// </summary>
        private void OnMessage(EntityMessage<CallInfoLog> message)
        {
            // Only CallReceived is handled; messages of any other type are ignored.
            if (message.MessageType == EntityMessageType.CallReceived)
            {
                // Inserting at index 0 keeps the newest call first.
                CallInfoLogs.Insert(0, message.Entity);
                ReceivedCallInfoLog = message.Entity;
                // The caller is remembered whatever PromptOnCall holds; the setting only decides
                // whether the panel pops up.
                if (Setting.PromptOnCall)
                    IsCallerInfoVisible = true;
            }
        }

        /// <summary>
        /// Starts a new order of the given type on the order screen; the caller of the last call
        /// received goes on it, once.
        /// </summary>
        private void StartOrder(OrderTypeEnum p_OrderType)
        {
            // The reset comes first so the type and caller are set on the order the reset leaves
            // in place, not on the previous one.
            GlobalModels.MainViewModel.OrderViewModel.ResetOrder();
            GlobalModels.MainViewModel.OrderViewModel.Order.OrderType = p_OrderType;
            if (ReceivedCallInfoLog != null)
            {
                GlobalModels.MainViewModel.OrderViewModel.SetCaller(ReceivedCallInfoLog);
                // Clearing the remembered call here stops a later order from picking up the same
                // caller.
                ReceivedCallInfoLog = null;
                IsCallerInfoVisible = false;
            }
            // The tab is switched last, so the order screen opens with the type and caller already
            // set.
            GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Order;
        }

        #region Command Methods

        public void ExecuteEatInCommand(object p)
        {
            try
            {
                StartOrder(OrderTypeEnum.EatIn);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public void ExecuteTakeawayCommand(object p)
        {
            try
            {
                StartOrder(OrderTypeEnum.TakeAway);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteStartOrderCommand(object p)
        {
            try
            {
                // Convert.ToString turns a null parameter into an empty string, and Enum.Parse is
                // case-sensitive, so a null, empty or misspelled name throws ArgumentException;
                // the catch reports it and no order is started. A numeric string parses to that
                // underlying value.
                StartOrder((OrderTypeEnum)Enum.Parse(typeof(OrderTypeEnum), Convert.ToString(p)));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteClockInOutCommand(object p)
        {
            try
            {
                ClockInOutView window = new ClockInOutView();
                window.DataContext = new ClockInOutViewModel();
                // ShowDialog is modal, so this method waits here until the clock-in window closes.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteOpenShiftCommand(object p)
        {
            try
            {
                OpenShiftView window = new OpenShiftView();
                window.DataContext = new OpenShiftViewModel();
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCloseShiftCommand(object p)
        {
            try
            {
                CloseShiftView window = new CloseShiftView();
                // The close-shift view model is handed the register's open shift; this command is
                // enabled only while GlobalModels.Shift is set.
                window.DataContext = new CloseShiftViewModel() { Shift = GlobalModels.Shift };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCashCountCommand(object p)
        {
            try
            {
                CashCountView window = new CashCountView();
                // A fresh view model is built on every open, so nothing carries over from an
                // earlier count.
                window.DataContext = new CashCountViewModel();
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteKitchenStatusCommand(object p)
        {
            try
            {
                KitchenStatusView window = new KitchenStatusView();
                window.DataContext = new KitchenStatusViewModel();
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteOrderDispatchCommand(object p)
        {
            try
            {
                OrderDispatchView window = new OrderDispatchView();
                window.DataContext = new OrderDispatchViewModel();
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteOrderPrepareStatusCommand(object p)
        {
            try
            {
                OrderPrepareStatusView window = new OrderPrepareStatusView();
                window.DataContext = new OrderPrepareStatusViewModel();
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// The report centre is a page of the configuration screen.
        /// </summary>
        private void ExecuteReportCenterCommand(object p)
        {
            try
            {
                // The configuration page is chosen before the main tab switches, so the
                // configuration screen appears already on the report centre.
                GlobalModels.MainViewModel.ConfigurationViewModel.ConfigurationSelectedTab = ConfigurationSelectedTab.ReportCenter;
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Configuration;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteConfigurationCommand(object p)
        {
            try
            {
                // No page is chosen here, so the configuration screen opens on whatever page
                // ConfigurationSelectedTab already holds.
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.Configuration;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteLogOutCommand(object p)
        {
            try
            {
                // The user is cleared before MainViewModel is told of the change, so
                // LoggedInUserChanged runs with GlobalModels.User already null; the None tab then
                // leaves the dashboard.
                GlobalModels.User = null;
                GlobalModels.MainViewModel.LoggedInUserChanged();
                GlobalModels.MainViewModel.MainSelectedTab = MainSelectedTab.None;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Flags every listed call as cleared in the database, then empties the list.
        /// </summary>
        private async void ExecuteClearCallInfoLogsCommand(object p)
        {
            try
            {
                // ToList takes a copy, so the loop walks a fixed snapshot, and each call is
                // awaited before the next one starts.
                foreach (CallInfoLog callInfoLog in CallInfoLogs.ToList())
                {
                    // The cleared flag is set on the entity before it is passed to
                    // CallInfoLogDAL.Delete.
                    callInfoLog.IsCleared = true;
                    await CallInfoLogDAL.Delete(callInfoLog);
                }
                // Reached only after every delete has finished; if one throws, the earlier calls
                // are already flagged, but the list and the panel stay as they were.
                CallInfoLogs.Clear();
                IsCallerInfoVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteHideCallerInfoCommand(object p)
        {
            try
            {
                // Only the panel is hidden; ReceivedCallInfoLog stays, so the next order still
                // takes that caller.
                IsCallerInfoVisible = false;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #endregion
    }
}
