/*
 * Drives a kitchen screen that lists orders still being prepared and lets staff mark single
 * details or whole orders as done. LoadOnce fills the category and order-type filters and restores
 * each IsSelected flag from JSON kept in the registry. LoadList polls OrderDAL, hides details the
 * filters exclude and rebuilds PreparingOrders. A 15-second timer repeats LoadList and a 1-second
 * timer nudges each shown order; only the close command stops them. The filter commands save the
 * filters and reload the list, while the mark commands write status changes through OrderDAL and
 * drop finished orders from the list.
 */
using Common;
using Common.MVVM;
using Data.Entities;
using Newtonsoft.Json;
using ElneLio.EntityFramwork;
using ElneLio.MVVM;
using ElneLio.UIClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace ElneLio.ViewModels
{
    public class KitchenStatusViewModel : BindableViewModel
    {

        /// <summary>
        /// Repeats LoadList every 15 seconds; it is started in the constructor and stopped by
        /// ExecuteCloseCommand.
        /// </summary>
        DispatcherTimer refreshTimer = new DispatcherTimer(DispatcherPriority.Background);
        /// <summary>
        /// Ticks once a second to call DeliveryInChanged on every shown order.
        /// </summary>
        DispatcherTimer dateTimer = new DispatcherTimer(DispatcherPriority.Background);
        /// <summary>
        /// Holds orders that still have a visible unprepared detail but arrive after
        /// PreparingOrders already holds 40; LoadList clears it at the start of every poll.
        /// </summary>
        Queue<Order> WaitingOrdersQueue = new Queue<Order>();
        #region Command Handlers

        RelayCommand _CloseCommand;
        RelayCommand _CategoryFilterChangedCommand;
        RelayCommand _OrderTypeFilterChangedCommand;
        RelayCommand _MarkOrderReadyCommand;
        RelayCommand _PrintOrderCommand;
        RelayCommand _PrintOrderLabelCommand;
        RelayCommand _MarkDetailPrepareStatusCommand;
        RelayCommand _SelectAllCommand;

        public ICommand CloseCommand
        {
            get
            {
                if (this._CloseCommand == null)
                {
                    this._CloseCommand = new RelayCommand(p => this.ExecuteCloseCommand(p));
                }

                return this._CloseCommand;
            }
        }

        public ICommand CategoryFilterChangedCommand
        {
            get
            {
                if (this._CategoryFilterChangedCommand == null)
                {
                    this._CategoryFilterChangedCommand = new RelayCommand(p => this.ExecuteCategoryFilterChangedCommand(p));
                }

                return this._CategoryFilterChangedCommand;
            }
        }

        public ICommand OrderTypeFilterChangedCommand
        {
            get
            {
                if (this._OrderTypeFilterChangedCommand == null)
                {
                    this._OrderTypeFilterChangedCommand = new RelayCommand(p => this.ExecuteOrderTypeFilterChangedCommand(p));
                }

                return this._OrderTypeFilterChangedCommand;
            }
        }

        public ICommand MarkOrderReadyCommand
        {
            get
            {
                if (this._MarkOrderReadyCommand == null)
                {
                    this._MarkOrderReadyCommand = new RelayCommand(p => this.ExecuteMarkOrderReadyCommand(p));
                }

                return this._MarkOrderReadyCommand;
            }
        }

        public ICommand PrintOrderCommand
        {
            get
            {
                if (this._PrintOrderCommand == null)
                {
                    this._PrintOrderCommand = new RelayCommand(p => this.ExecutePrintOrderCommand(p));
                }

                return this._PrintOrderCommand;
            }
        }

        public ICommand PrintOrderLabelCommand
        {
            get
            {
                if (this._PrintOrderLabelCommand == null)
                {
                    this._PrintOrderLabelCommand = new RelayCommand(p => this.ExecutePrintOrderLabelCommand(p));
                }

                return this._PrintOrderLabelCommand;
            }
        }

        public ICommand MarkDetailPrepareStatusCommand
        {
            get
            {
                if (this._MarkDetailPrepareStatusCommand == null)
                {
                    this._MarkDetailPrepareStatusCommand = new RelayCommand(p => this.ExecuteMarkDetailPrepareStatusCommand(p));
                }

                return this._MarkDetailPrepareStatusCommand;
            }
        }

        public ICommand SelectAllCommand
        {
            get
            {
                if (this._SelectAllCommand == null)
                {
                    this._SelectAllCommand = new RelayCommand(p => this.ExecuteSelectAllCommand(p));
                }

                return this._SelectAllCommand;
            }
        }
        #endregion

        int _OrderListHeight;
        /// <summary>
        /// Height of the order list. Each change is written to the registry under the same key, and
        /// the constructor reads it back, using 350 when no value is stored.
        /// </summary>
        public int OrderListHeight
        {
            get
            {
                return _OrderListHeight;
            }
            set
            {
                if (this._OrderListHeight != value)
                {
                    this._OrderListHeight = value;
                    this.OnPropertyChanged("OrderListHeight");
                    GlobalModels.WriteRegistryPropertyValue("OrderListHeight", OrderListHeight.ToString());
                }
            }
        }

        ObservableCollection<Category> _Categorys;
        /// <summary>
        /// Categories from CategoryDAL. Each IsSelected flag decides whether details of that
        /// category show on this screen, and the flags are saved as JSON under KitchenCategorys.
        /// </summary>
        public ObservableCollection<Category> Categorys
        {
            get
            {
                return _Categorys;
            }
            set
            {
                if (this._Categorys != value)
                {
                    this._Categorys = value;
                    this.OnPropertyChanged("Categorys");
                }
            }
        }

        ObservableCollection<OrderTypeExtension> _OrderTypes;
        /// <summary>
        /// One entry per OrderTypeEnum value except All; IsSelected filters orders by type and is
        /// saved under KitchenOrderTypes.
        /// </summary>
        public ObservableCollection<OrderTypeExtension> OrderTypes
        {
            get
            {
                return _OrderTypes;
            }
            set
            {
                if (this._OrderTypes != value)
                {
                    this._OrderTypes = value;
                    this.OnPropertyChanged("OrderTypes");
                }
            }
        }

        ObservableCollection<Order> _PreparingOrders = new ObservableCollection<Order>();
        /// <summary>
        /// Orders shown on screen. LoadList adds them in DailyUniqueId order and stops adding at
        /// 40.
        /// </summary>
        public ObservableCollection<Order> PreparingOrders
        {
            get
            {
                return _PreparingOrders;
            }
            set
            {
                if (this._PreparingOrders != value)
                {
                    this._PreparingOrders = value;
                    this.OnPropertyChanged("PreparingOrders");
                }
            }
        }
        /// <summary>
        /// Loads the filters and the first order list, then starts both timers. Neither async load
        /// is awaited, so the constructor returns before the DAL data arrives.
        /// </summary>
        public KitchenStatusViewModel()
        {
            try
            {
                LoadOnce();
                LoadList();
                refreshTimer.Interval = new TimeSpan(0, 0, 0, 15);
                refreshTimer.Tick += RefreshTimer_Elapsed;
                refreshTimer.Start();

                dateTimer.Interval = new TimeSpan(0, 0, 0, 1);
                dateTimer.Tick += DateTimer_Elapsed;
                dateTimer.Start();
                // The field starts at 0, so unless the stored value is 0 this assignment also
                // writes the height back to the registry through the setter; with nothing stored,
                // the key is set to 350.
                OrderListHeight = GlobalModels.SettingsAppRoot.GetValue("OrderListHeight") == null ? 350 : Convert.ToInt32(GlobalModels.SettingsAppRoot.GetValue("OrderListHeight"));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }
        /// <summary>
        /// Builds both filter lists once. Each item gets the IsSelected value saved on this PC, or
        /// true when it has no saved entry.
        /// </summary>
        public async void LoadOnce()
        {
            try
            {
                //We load Categorys for current Kitchen
                List<Category> categories = await CategoryDAL.GetCategorys();
                Categorys = categories.ToObservableCollection();
                // Reads the JSON written by ExecuteCategoryFilterChangedCommand. A null result,
                // meaning nothing was saved, becomes an empty list, so every category defaults to
                // selected.
                List<Category> localcategories = JsonConvert.DeserializeObject<List<Category>>(GlobalModels.ReadRegistryPropertyValue("KitchenCategorys"));
                if (localcategories == null)
                {
                    localcategories = new List<Category>();
                }
                foreach (Category item in Categorys)
                {
                    // Saved and freshly loaded categories are matched with Category.Equals.
                    Category foundcat = localcategories.FirstOrDefault(x => x.Equals(item));
                    if (foundcat != null)
                    {
                        item.IsSelected = foundcat.IsSelected;
                    }
                    else
                    {
                        item.IsSelected = true;
                    }
                }
                //We Load Order types
                OrderTypes = new ObservableCollection<OrderTypeExtension>();
                foreach (OrderTypeEnum item in OrderType.OrderTypeList)
                {
                    // All is skipped, so the filter has one entry for each other enum value.
                    if (item != OrderTypeEnum.All)
                    {
                        OrderTypes.Add(new OrderTypeExtension()
                        {
                            OrderTypeName = item.ToString(),
                            OrderType = item
                        });
                    }
                }
                List<OrderTypeExtension> LocalOrderTypes = JsonConvert.DeserializeObject<List<OrderTypeExtension>>(GlobalModels.ReadRegistryPropertyValue("KitchenOrderTypes"));
                if (LocalOrderTypes == null)
                {
                    LocalOrderTypes = new List<OrderTypeExtension>();
                }
                foreach (OrderTypeExtension OrderType in OrderTypes)
                {
                    // Saved entries are matched by enum value. Saved values that no longer exist
                    // are ignored, and new values default to selected.
                    OrderTypeExtension foundorder = LocalOrderTypes.FirstOrDefault(x => x.OrderType == OrderType.OrderType);
                    if (foundorder != null)
                    {
                        OrderType.IsSelected = foundorder.IsSelected;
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
        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher thread, so LoadList can change the bound
        /// collections directly.
        /// </summary>
        private void RefreshTimer_Elapsed(object sender, EventArgs e)
        {
            LoadList();
        }

        private void DateTimer_Elapsed(object sender, EventArgs e)
        {
            if (PreparingOrders != null)
            {
                foreach (Order order in PreparingOrders)
                {
                    order.DeliveryInChanged();
                }
            }
        }
        /// <summary>
        /// Fetches orders in Preparing status, hides details excluded by the filters and re-adds
        /// each order that still has a visible unprepared detail. Any exception ends the poll
        /// silently, with no message shown.
        /// </summary>
        public async void LoadList()
        {
            try
            {
                await ZReportLogDAL.GetLastZReportLog();
                // The window is the 24 hours up to now; orders outside it or with another prepare
                // status are not fetched.
                var result = await OrderDAL.GetMinimalOrderDetailsAsync(DateTime.Now.AddDays(-1), DateTime.Now, p_OrderPrepareStatus: OrderPrepareStatus.Preparing, p_WithDetails: true);
                result = result.OrderBy(x => x.DailyUniqueId).ToList();
                // With this setting the shown list is emptied and rebuilt from this poll alone.
                // Without it, shown orders missing from the poll stay on screen until a mark
                // command removes them.
                if (GlobalEntities.Setting.IsUpdateAllKitchenScreens)
                {
                    PreparingOrders.Clear();
                    WaitingOrdersQueue.Clear();
                }
                WaitingOrdersQueue.Clear();
                //Here we hide OrderDetails that are not available on this screen
                foreach (Order order in result)
                {
                    // The ToList copies let groups be removed from OrderDetailGroups while the
                    // loop runs.
                    foreach (var det in order.OrderDetailGroups.ToList())
                    {
                        foreach (var currentOrderDetail in det.OrderDetails.ToList())
                        {
                            // Categories are looked up by name, ignoring case, rather than through
                            // Category.Equals.
                            Category foundcategory = Categorys.FirstOrDefault(x => x.Name.Equals(currentOrderDetail.Product.Category.Name, StringComparison.OrdinalIgnoreCase));
                            // Relies on OrderTypeExtension.Equals accepting a raw OrderTypeEnum.
                            OrderTypeExtension foundordertype = OrderTypes.FirstOrDefault(x => x.Equals(order.OrderType));
                            // A detail is hidden when its category or the order's type is
                            // deselected; a category or type missing from the filters leaves the
                            // detail visible. Example: with Drinks deselected, each Drinks detail
                            // gets IsVisibleOnKitchen false while the order's other details stay
                            // visible.
                            if ((foundcategory != null && !foundcategory.IsSelected) || (foundordertype != null && !foundordertype.IsSelected))
                            {
                                currentOrderDetail.IsVisibleOnKitchen = false;
                            }
                        }
                        // Only groups with no details at all are dropped. Hidden details still
                        // count, because they are flagged rather than removed.
                        if (!det.OrderDetails.Any())
                        {
                            order.OrderDetailGroups.Remove(det);
                        }
                    }
                }
                foreach (Order order in result.OrderBy(x => x.DailyUniqueId))
                {
                    // Remove relies on Order equality so that a fresh instance from this poll
                    // replaces the one already shown. The replaced order goes to the end of the list.
                    PreparingOrders.Remove(order);
                    bool HasUnpreparedDetail = false;
                    foreach (OrderDetailGroup detgroup in order.OrderDetailGroups)//Here we repopulate collection, maybe OrderDetail has been prepared on this ViewModel
                    {
                        // Only orders that still have a visible, unprepared detail are shown again.
                        if (detgroup.OrderDetails.Any(x => x.IsVisibleOnKitchen && !x.IsPrepared))
                        {
                            HasUnpreparedDetail = true;
                            break;
                        }
                    }
                    if (HasUnpreparedDetail)
                    {
                        // The count includes orders kept from earlier polls. Example: on an empty
                        // list, 45 qualifying orders give 40 shown and 5 queued; with 30 orders
                        // already kept, only 10 more are added.
                        if (PreparingOrders.Count < 40)
                        {
                            PreparingOrders.Add(order);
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
                return;
            }
        }

        #region Main UI actions
        /// <summary>
        /// Stops both timers before closing so no further polls or ticks run against this view
        /// model.
        /// </summary>
        private void ExecuteCloseCommand(object p)
        {
            try
            {
                refreshTimer.Stop();
                dateTimer.Stop();
                this.CloseDialog = true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        private void ExecuteCategoryFilterChangedCommand(object p)
        {
            try
            {
                //Save List in registry so we can reload how this filter were show in this PC.
                GlobalModels.WriteRegistryPropertyValue("KitchenCategorys", JsonConvert.SerializeObject(Categorys));
                // Reloads so the changed filter applies to the shown orders at once instead of on
                // the next timer tick.
                LoadList();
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
                //Save List in registry so we can reload how this filter were show in this PC.
                GlobalModels.WriteRegistryPropertyValue("KitchenOrderTypes", JsonConvert.SerializeObject(OrderTypes));
                // Reloads so the new order-type selection applies immediately.
                LoadList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Finishes a whole order. The status becomes Ready when the dispatch screen is enabled and
        /// Completed otherwise; the order is saved and then removed from the screen. A parameter
        /// that is not an Order ends in the exception handler.
        /// </summary>
        private async void ExecuteMarkOrderReadyCommand(object p)
        {
            try
            {
                var foundOrder = p as Order;
                if (GlobalEntities.Setting.IsDispatchScreenEnabled)
                {
                    foundOrder.OrderPrepareStatus = OrderPrepareStatus.Ready;
                }
                else
                {
                    foundOrder.OrderPrepareStatus = OrderPrepareStatus.Completed;
                }
                // The order leaves the list only after the save completes; if the save throws, the
                // order stays shown.
                await OrderDAL.UpdateOrderOnly(foundOrder);
                PreparingOrders.Remove(foundOrder);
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
                // Only the selected categories are passed, so the label call gets the same
                // category filter as the screen.
                OrderListViewModel.PrintOrderLabel(p as Order, Categorys.Where(x => x.IsSelected).ToList());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Flags every visible, unprepared detail of the given order as prepared; hidden details
        /// keep their state.
        /// </summary>
        async void ExecuteSelectAllCommand(object p)
        {
            try
            {
                foreach (var item in (p as Order).OrderDetailGroups)
                {
                    foreach (var det in item.OrderDetails)
                    {
                        if (det.IsVisibleOnKitchen && !det.IsPrepared)
                        {
                            det.IsPrepared = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Saves one detail's prepared state, then finds the shown order that contains the detail
        /// and decides whether that order is finished.
        /// </summary>
        private async void ExecuteMarkDetailPrepareStatusCommand(object p)
        {
            try
            {
                Order foundOrder = null;
                var detail = p as OrderDetail;
                await OrderDAL.UpdateOrderDetailOnly(detail);
                // Orders are found with OrderDetail.Equals. The break leaves only the innermost
                // loop, so the scan goes on and the last matching order wins.
                foreach (var item in PreparingOrders)
                {
                    foreach (var group in item.OrderDetailGroups)
                    {
                        foreach (var det in group.OrderDetails)
                        {
                            if (detail.Equals(det))
                            {
                                foundOrder = item;
                                break;
                            }
                        }
                    }
                }
                bool AllGreen = true;
                // A detail that is not on any shown order ends here, after its save.
                if (foundOrder == null)
                {
                    return;
                }
                // This check counts hidden details too, so only an order whose every detail is
                // prepared gets a new status.
                foreach (var group in foundOrder.OrderDetailGroups)
                {
                    foreach (var det in group.OrderDetails)
                    {
                        if (!det.IsPrepared)
                        {
                            AllGreen = false;
                            break;
                        }
                    }
                }
                if (AllGreen == true)
                {
                    // Here the choice depends on IsKitchenStatusScreenEnabled: Ready when it is
                    // set, Completed otherwise.
                    if (GlobalEntities.Setting.IsKitchenStatusScreenEnabled)
                    {
                        foundOrder.OrderPrepareStatus = OrderPrepareStatus.Ready;
                    }
                    else
                    {
                        foundOrder.OrderPrepareStatus = OrderPrepareStatus.Completed;
                    }
                    await OrderDAL.UpdateOrderOnly(foundOrder);
                    PreparingOrders.Remove(foundOrder);
                    return;
                }
                else if (CheckIfComplete(foundOrder))
                {
                    // Reached when every visible detail is prepared but a hidden one is not. The
                    // order leaves this screen, but its status is unchanged. Example: A and B are
                    // visible and prepared and C is hidden and unprepared, so AllGreen is false
                    // and CheckIfComplete is true.
                    PreparingOrders.Remove(foundOrder);
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Returns true when no detail is both visible and unprepared; an order with no details
        /// returns true.
        /// </summary>
        bool CheckIfComplete(Order p_Order)
        {
            bool value = true;
            foreach (var group in p_Order.OrderDetailGroups)
            {
                foreach (var det in group.OrderDetails)
                {
                    if (det.IsVisibleOnKitchen && !det.IsPrepared)
                    {
                        value = false;
                    }
                }
            }
            return value;
        }
        #endregion
    }
}
