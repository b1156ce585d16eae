/*
 * Drives a dispatch screen for orders that are still Preparing or Waiting. LoadList fetches the
 * last day's orders and hides details whose order type is deselected. It drops groups and orders
 * with nothing visible, puts the first 40 orders on DispatchOrders and queues the rest. A 15
 * second timer reruns LoadList, and a 1 second timer refreshes each order's delivery countdown.
 * Category and order type selections are read back as JSON registry values in LoadOnce. Order type
 * filter changes and the list height are written back through GlobalModels. Marking an order ready
 * saves it and takes it off the board.
 */
using Common.MVVM;
using Data.Entities;
using Newtonsoft.Json;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using WPFCustomMessageBox;

namespace ElneLio.ViewModels
{
    /// <summary>
    /// Pairs an OrderTypeEnum with its display name and a selection flag for the filter list. The
    /// whole collection is stored as JSON under DispatchOrderTypes and read back in LoadOnce.
    /// </summary>
    public class OrderTypesExtension : BindableModel
    {
        private string _OrderTypeName;
        public string OrderTypeName
        {
            get { return _OrderTypeName; }
            set
            {
                if (_OrderTypeName != value)
                {
                    _OrderTypeName = value;
                    OnPropertyChanged("OrderTypeName");
                }
            }
        }
        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                if (_IsSelected != value)
                {
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        private OrderTypeEnum _OrderType;
        public OrderTypeEnum OrderType
        {
            get { return _OrderType; }
            set
            {
                if (_OrderType != value)
                {
                    _OrderType = value;
                    OnPropertyChanged("OrderType");
                }
            }
        }

        /// <summary>
        /// Compares OrderTypeEnum with OrderTypesExtenstion OrderType.
        /// </summary>
        /// <param name="obj">OrderTypeEnum object.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null argument is passed to the base implementation.
            if (obj == null)
                return (base.Equals(obj));
            else
            {
                try
                {
                    // Unboxing throws for anything that is not a boxed OrderTypeEnum, such as
                    // another OrderTypesExtension. That case falls back to the base comparison.
                    _ = (OrderTypeEnum)obj;
                }
                catch
                {
                    return base.Equals(obj);
                }

                // A boxed enum is compared by value. For example, an item whose OrderType is X
                // equals the boxed value X.
                return (OrderTypeEnum)obj == OrderType;
            }
        }
    }

    public class OrderDispatchViewModel : BindableViewModel
    {

        #region Data

        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread. This is why the handlers can
        /// change the bound collections directly.
        /// </summary>
        private DispatcherTimer refreshTimer = new DispatcherTimer(DispatcherPriority.ContextIdle);
        private DispatcherTimer dateTimer = new DispatcherTimer(DispatcherPriority.ContextIdle);
        /// <summary>
        /// This queue receives every qualifying order beyond the first 40 in each load. It is
        /// cleared at the start of each LoadList.
        /// </summary>
        private Queue<Order> WaitingOrdersQueue = new Queue<Order>();
        /// <summary>
        /// The collection instance is kept for the life of the view model. LoadList clears and
        /// refills it instead of assigning a new one.
        /// </summary>
        private ObservableCollection<Order> _DispatchOrders = new ObservableCollection<Order>();
        #endregion

        #region Initalization



        public OrderDispatchViewModel()
        {
            try
            {
                // LoadOnce and LoadList are both async void and neither is awaited. The
                // constructor therefore starts the timers before either has finished.
                LoadOnce();

                LoadList();
                // Every 15 seconds the whole board is rebuilt from the database.
                refreshTimer.Interval = new TimeSpan(0, 0, 15);
                refreshTimer.Tick += new EventHandler(refreshTimer_Elapsed);
                refreshTimer.Start();

                // A separate 1 second tick only refreshes the delivery countdowns. It does not
                // reload any data.
                dateTimer.Interval = new TimeSpan(0, 0, 1);
                dateTimer.Tick += new EventHandler(date_Elapsed);
                dateTimer.Start();

                // A missing value gives 350. A stored value such as "500" is converted and
                // assigned, and the setter then writes it back. A non-numeric value throws here,
                // after both timers are already running.
                OrderListHeight = GlobalModels.SettingsAppRoot.GetValue("OrderListHeight") == null ? 350 : Convert.ToInt32(GlobalModels.SettingsAppRoot.GetValue("OrderListHeight"));



            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public async void LoadOnce()
        {
            try
            {
                // The categories are loaded fresh. The saved selection is then laid over them,
                // matching with Category.Equals.
                Categorys = (await CategoryDAL.GetCategorys()).ToObservableCollection();

                //Get the saved kitchen category selection.
                List<Category> DispatchCategorys = JsonConvert.DeserializeObject<List<Category>>(GlobalModels.ReadRegistryPropertyValue("KitchenCategorys"));
                // A null deserialization result is treated as having no saved selection, so every
                // category starts selected.
                if (DispatchCategorys == null)
                {
                    DispatchCategorys = new List<Category>();
                }
                // Categories without a saved entry default to selected. For example, if saved [A
                // off] and loaded [A, B], A is off and B is on.
                foreach (Category category in Categorys)
                {
                    Category c = DispatchCategorys.FirstOrDefault(x => x.Equals(category));
                    if (c != null)
                    {
                        category.IsSelected = c.IsSelected;
                    }
                    else
                    {
                        category.IsSelected = true;
                    }
                }

                //----------Order Types---------
                var items = OrderType.OrderTypeList;
                OrderTypes = new ObservableCollection<OrderTypesExtension>();
                foreach (var item in items)
                {
                    // Undefined is left out of the filter list. Orders of that type therefore find
                    // no entry and are never hidden by the filter.
                    if (item != OrderTypeEnum.Undefined)
                    {
                        OrderTypes.Add(new OrderTypesExtension() { OrderTypeName = item.ToString(), OrderType = item });
                    }
                }

                //Get saved OrderTypes
                List<OrderTypesExtension> SavedOrderTypes = JsonConvert.DeserializeObject<List<OrderTypesExtension>>(GlobalModels.ReadRegistryPropertyValue("DispatchOrderTypes"));
                if (SavedOrderTypes == null)
                {
                    SavedOrderTypes = new List<OrderTypesExtension>();
                }
                // Saved entries are matched by enum value. Types added since the last save default
                // to selected.
                foreach (OrderTypesExtension OrderType in OrderTypes)
                {
                    OrderTypesExtension c = SavedOrderTypes.FirstOrDefault(x => x.OrderType == OrderType.OrderType);
                    if (c != null)
                    {
                        OrderType.IsSelected = c.IsSelected;
                    }
                    else
                    {
                        OrderType.IsSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void refreshTimer_Elapsed(object sender, EventArgs e)
        {
            LoadList();
        }

        private void date_Elapsed(object sender, EventArgs e)
        {
            // The tick can fire before any list exists, so a null collection is skipped.
            if (DispatchOrders != null)
            {
                foreach (Order order in DispatchOrders)
                {
                    order.DeliveryInChanged();
                }
            }
        }


        public async void LoadList()
        {
            try
            {
                await ZReportLogDAL.GetLastZReportLog();

                // Only orders in these two statuses are fetched, so Ready orders drop off the
                // board at the next refresh.
                IEnumerable<OrderPrepareStatus> OrdersToGet = new List<OrderPrepareStatus> { OrderPrepareStatus.Preparing, OrderPrepareStatus.Waiting };
                // The window is the past 24 hours up to now, with details included. Sorting by
                // DailyUniqueId sets the order shown on the board and which orders fall past the
                // 40-order limit.
                List<Order> orders = (await OrderDAL.GetMinimalOrderDetailsAsync(p_FromDate: DateTime.Now.AddDays(-1), p_ToDate: DateTime.Now, p_OrderPrepareStatuses: OrdersToGet, p_WithDetails: true)).OrderBy(x => x.DailyUniqueId).ToList();

                // Both collections are emptied before the rebuild. Each load therefore replaces
                // the previous contents rather than adding to them.
                DispatchOrders.Clear();
                WaitingOrdersQueue.Clear();
                foreach (Order order in orders)
                {
                    #region Remove OrderDetails that do not belong here

                    // Groups and details are iterated over ToList snapshots. This lets groups be
                    // removed from order.OrderDetailGroups inside the loop without breaking the
                    // enumeration.
                    foreach (OrderDetailGroup orderDetailGroups in order.OrderDetailGroups.ToList())
                    {
                        foreach (OrderDetail orderDetail in orderDetailGroups.OrderDetails.ToList())
                        {
                            //Filter the orders here based on the Order Type from dispatch view.
                            var OrderType = OrderTypes.FirstOrDefault(x => x.Equals(order.OrderType));
                            // A detail is only ever set invisible here, never back to visible.
                            // Orders whose type has no entry keep the visibility they were loaded
                            // with.
                            if (OrderType != null && OrderType.IsSelected == false)
                            {
                                orderDetail.IsVisibleOnDispatch = false;
                            }
                            foreach (OrderAddOn OrderAddOn in orderDetail.OrderAddOns)
                            {
                                // Add-ons marked UpdateVoided stay in the list but get the flag
                                // that hides their quantity.
                                if (OrderAddOn.AddOnStatus == AddOnStatusEnum.UpdateVoided)
                                {
                                    OrderAddOn.IsAddOnQuantityInVisible = true;
                                }
                            }
                        }
                        // A group with no visible detail left is removed from the order.
                        if (orderDetailGroups.OrderDetails.Any(x => x.IsVisibleOnDispatch == true) == false)
                        {
                            order.OrderDetailGroups.Remove(orderDetailGroups);
                        }
                    }
                    #endregion

                    // Only orders with at least one visible detail are kept. For example, with 45
                    // such orders, the first 40 go to DispatchOrders and the remaining 5 are
                    // queued.
                    if (order.OrderDetailGroups.Any(og => og.OrderDetails.Any(od => od.IsVisibleOnDispatch)))
                    {
                        if (DispatchOrders.Count < 40)
                        {
                            DispatchOrders.Add(order);
                        }
                        else
                        {
                            WaitingOrdersQueue.Enqueue(order);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// This is the collection the board binds to. Its contents are replaced on every LoadList.
        /// </summary>
        public ObservableCollection<Order> DispatchOrders
        {
            get { return _DispatchOrders; }
            set
            {
                if (_DispatchOrders != value)
                {
                    _DispatchOrders = value;
                    OnPropertyChanged("DispatchOrders");
                }
            }
        }


        private ObservableCollection<Category> _Categorys;
        public ObservableCollection<Category> Categorys
        {
            get { return _Categorys; }
            set
            {
                if (_Categorys != value)
                {
                    _Categorys = value;
                    OnPropertyChanged("Categorys");
                }
            }
        }



        private ObservableCollection<OrderTypesExtension> _OrderTypes;
        public ObservableCollection<OrderTypesExtension> OrderTypes
        {
            get { return _OrderTypes; }
            set
            {
                if (_OrderTypes != value)
                {
                    _OrderTypes = value;
                    OnPropertyChanged("OrderTypes");
                }
            }
        }

        private int _OrderListHeight;
        public int OrderListHeight
        {
            get { return _OrderListHeight; }
            set
            {
                if (_OrderListHeight != value)
                {
                    _OrderListHeight = value;
                    OnPropertyChanged("OrderListHeight");
                    // Every change is persisted at once, including the value assigned in the
                    // constructor.
                    GlobalModels.WriteRegistryPropertyValue("OrderListHeight", OrderListHeight.ToString());
                }
            }
        }


        #endregion

        #region Commands

        #region CloseCommand

        private RelayCommand _CloseCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(
                     p => ExecuteCloseCommand(p));
                }
                return _CloseCommand;
            }
        }

        #endregion

        #region MarkOrderReadyCommand

        private RelayCommand _MarkOrderReadyCommand;
        public ICommand MarkOrderReadyCommand
        {
            get
            {
                if (_MarkOrderReadyCommand == null)
                {
                    _MarkOrderReadyCommand = new RelayCommand(
                     p => ExecuteMarkOrderReadyCommand(p));
                }
                return _MarkOrderReadyCommand;
            }
        }

        #endregion

        #region OrderTypeFilterChangedCommand

        private RelayCommand _OrderTypeFilterChangedCommand;
        public ICommand OrderTypeFilterChangedCommand
        {
            get
            {
                if (_OrderTypeFilterChangedCommand == null)
                {
                    _OrderTypeFilterChangedCommand = new RelayCommand(
                     p => ExecuteOrderTypeFilterChangedCommand(p));
                }
                return _OrderTypeFilterChangedCommand;
            }
        }

        #endregion

        #region PrintOrderCommand

        private RelayCommand _PrintOrderCommand;
        public ICommand PrintOrderCommand
        {
            get
            {
                if (_PrintOrderCommand == null)
                {
                    _PrintOrderCommand = new RelayCommand(
                     p => ExecutePrintOrderCommand(p));
                }
                return _PrintOrderCommand;
            }
        }

        #endregion

        #region PrintOrderLabelCommand

        private RelayCommand _PrintOrderLabelCommand;
        public ICommand PrintOrderLabelCommand
        {
            get
            {
                if (_PrintOrderLabelCommand == null)
                {
                    _PrintOrderLabelCommand = new RelayCommand(
                     p => ExecutePrintOrderLabelCommand(p));
                }
                return _PrintOrderLabelCommand;
            }
        }

        #endregion

        #endregion

        #region Methods

        private async void ExecuteMarkOrderReadyCommand(object p)
        {
            try
            {
                Order order = p as Order;

                // The prompt appears only for orders that are not Waiting. With the statuses
                // LoadList fetches, that means Preparing orders. Waiting orders are marked ready
                // without asking.
                if (order.OrderPrepareStatus != OrderPrepareStatus.Waiting &&
                    WPFCustomMessageBox.CustomMessageBox.Show("The order is currently being prepared in the Kitchen. Are you sure you want to mark this order as Ready?", "Confirm Order Completion", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    return;
                }

                order.OrderPrepareStatus = OrderPrepareStatus.Ready;
                // The status is saved before the card is removed. If the update throws, the order
                // stays on the board.
                await OrderDAL.UpdateOrderOnly(order);
                // Only the board collection changes here. The next refresh rebuilds it from the
                // database.
                DispatchOrders.Remove(order);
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
                // Both timers are stopped first so that neither reloads nor ticks after the dialog
                // closes.
                refreshTimer.Stop();
                dateTimer.Stop();
                this.CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecutePrintOrderCommand(object p)
        {
            try
            {
                // Receipt printing is delegated to OrderListViewModel with the clicked order.
                OrderListViewModel.PrintOrderReceipt(p as Order, false, PrintCommand.Print);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecutePrintOrderLabelCommand(object p)
        {
            try
            {
                // Only the categories currently checked on this screen are passed, which limits
                // the label to those categories.
                OrderListViewModel.PrintOrderLabel(p as Order, Categorys.Where(x => x.IsSelected == true).ToList());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteOrderTypeFilterChangedCommand(object p)
        {
            try
            {
                //Save the selected order types so they are restored the next time this view is opened.
                GlobalModels.WriteRegistryPropertyValue("DispatchOrderTypes", JsonConvert.SerializeObject(OrderTypes));
                // The board is rebuilt at once, so the new filter takes effect without waiting for
                // the 15 second refresh.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion
    }
}
