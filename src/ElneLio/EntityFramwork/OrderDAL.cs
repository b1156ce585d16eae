/*
 * Reads and writes restaurant orders through Entity Framework Core. Every method that touches the
 * database opens its own DataContext in a using block and disposes it before returning, so
 * returned entities are no longer tracked, and the write methods reload rows by Id before changing
 * them. Read methods add optional filters to an IQueryable, where a null, None or AnyOrderStatus
 * argument means no filter, then eager-load the needed graph and sort the newest first. Insert,
 * Update, Cancel and Delete keep stock in step through PurchaseDAL.SetProductStock, using the
 * product's recipe or its category flag. Insert and Update detach or null out shared reference
 * entities so EF does not insert copies of them. The only state shared between calls is the static
 * Random used by Insert.
 */
using Common;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using ElneLio.Helpers;
using ElneLio.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// All members are static and the class holds no per-call state, so callers use it without
    /// creating an instance.
    /// </summary>
    public class OrderDAL
    {
        #region PUBLIC FUNCTIONS
        /// <summary>
        /// Shared by every Insert call and read only when the OptimizeQueries setting is on; it
        /// then replaces the sequence and counter-row lookup for DailyUniqueId.
        /// </summary>
        private static Random objRandom = new Random();

        /// <summary>
        /// Returns full Order entities with customer, driver, user, register, payments and tables
        /// loaded, plus the detail graph when p_WithDetails is set. The defaults are not neutral:
        /// p_IsHold = false drops held orders and p_IsDeleted = false drops soft-deleted ones. Pass
        /// null for p_IsHold to get both held and unheld orders. Pass true for p_IsDeleted to get
        /// only deleted orders. All filters are combined with AND.
        /// </summary>
        public static async Task<List<Order>> GetOrders(string p_CustomerPhoneNumber = null,
            OrderStatusEnum p_OrderStatus = GlobalEntities.AnyOrderStatus,
            IEnumerable<OrderPrepareStatus> p_OrderPrepareStatuses = null,
            DateTime? p_FromDate = null,
            DateTime? p_ToDate = null,
            int? p_PaymentTypeId = null,
            OrderTypeEnum p_OrderType = OrderTypeEnum.None,
            OrderPrepareStatus p_OrderPrepareStatus = OrderPrepareStatus.None,
            bool p_WithDetails = false,
            bool? p_IsHold = false,
            bool? p_IsCancelled = null, bool? p_IsRefund = null
            , bool? p_UnsyncedWebOrders = null,
            bool p_IsDeleted = false)
        {
            try
            {
                // The context lives only for this call, so callers must not expect lazy loading or
                // change tracking on the orders it returns.
                using (var lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.AsQueryable();

                    if (p_FromDate != null
                        && p_ToDate != null)
                    {
                        // This filter applies only when both bounds are given. Both sides are cut
                        // to the date, so times are ignored and both ends are inclusive: a range
                        // from 23:00 one day to 08:00 the next covers the whole of both days.
                        lobjOrders = lobjOrders.Where(x => x.CreationDate.Date >= Convert.ToDateTime(p_FromDate).Date
                            && x.CreationDate.Date <= Convert.ToDateTime(p_ToDate).Date);
                    }

                    if (p_PaymentTypeId != null)
                    {
                        // An order matches when any one of its payments has this type, so a
                        // split-payment order shows up under each of its payment types.
                        lobjOrders = lobjOrders.Where(x => x.OrderPayments.Any(y => y.PaymentTypeId == p_PaymentTypeId));
                    }

                    // This filter is applied on every call, unlike the optional ones below.
                    lobjOrders = lobjOrders.Where(x => x.IsDeleted == p_IsDeleted);
                    // An Include only shapes what gets loaded, so placing Where clauses after it
                    // still filters the root orders.
                    lobjOrders = lobjOrders.Include(x => x.Customer);
                    lobjOrders = lobjOrders.Include(x => x.Driver);
                    lobjOrders = lobjOrders.Include(x => x.User);
                    lobjOrders = lobjOrders.Include(x => x.Register);
                    lobjOrders = lobjOrders.Include(x => x.OrderPayments)
                        .ThenInclude(x => x.PaymentType)
                        ;

                    lobjOrders = lobjOrders.Include(x => x.OrderTables)
                        .ThenInclude(x => x.Table)
                        .ThenInclude(x => x.Location)
                        ;

                    // Each Include path repeats the OrderDetailGroups prefix because a path can
                    // only end at one leaf. EF merges the shared parts into one graph: course,
                    // product with category and image, and add-ons with their type.
                    if (p_WithDetails)
                    {
                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups);

                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                            .ThenInclude(x => x.Course);

                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                         .ThenInclude(x => x.OrderDetails)
                         .ThenInclude(x => x.Product)
                         .ThenInclude(x => x.Category)
                         ;

                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                          .ThenInclude(x => x.OrderDetails)
                          .ThenInclude(x => x.Product)
                          .ThenInclude(x => x.ProductImage)
                          ;

                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                            .ThenInclude(x => x.OrderDetails)
                            .ThenInclude(x => x.OrderAddOns)
                            .ThenInclude(x => x.AddOn)
                            .ThenInclude(x => x.AddOnType)
                            ;
                    }

                    if (p_CustomerPhoneNumber != null)
                    {
                        // The comparison runs through the Customer navigation, so an order with no
                        // linked customer never matches, even if its own CustomerPhoneNo column
                        // matches.
                        lobjOrders = lobjOrders.Where(x => x.Customer.PhoneNumber == p_CustomerPhoneNumber);
                    }

                    // GlobalEntities.AnyOrderStatus is the "any status" marker. Passing it skips
                    // the status filter entirely.
                    if (p_OrderStatus != GlobalEntities.AnyOrderStatus)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderStatus == p_OrderStatus);
                    }

                    if (p_OrderPrepareStatus != OrderPrepareStatus.None)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderPrepareStatus == p_OrderPrepareStatus);
                    }

                    // An empty list is treated like null and means no filter, not "match nothing".
                    // A non-empty list becomes a SQL IN over the given statuses.
                    if (p_OrderPrepareStatuses != null && p_OrderPrepareStatuses.Any())
                    {
                        // Both the single status above and this list can apply together. An order
                        // then has to pass both, so a status that is not in the list returns no
                        // rows.
                        lobjOrders = lobjOrders.Where(x => p_OrderPrepareStatuses.Contains(x.OrderPrepareStatus));
                    }

                    if (p_OrderType != OrderTypeEnum.None)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderType == p_OrderType);
                    }

                    if (p_IsHold != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsHold == p_IsHold);
                    }

                    if (p_IsCancelled != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsCanceled == p_IsCancelled);
                    }

                    if (p_IsRefund != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsRefund == p_IsRefund);
                    }

                    // Any non-null value, true or false, limits the result to orders with WebID ==
                    // 0. The boolean's own value is never compared.
                    if (p_UnsyncedWebOrders != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.WebID == 0);
                    }

                    // Ties on CreationDate fall back to DailyUniqueId, so the display order is
                    // stable for orders created in the same instant.
                    lobjOrders = lobjOrders.OrderByDescending(x => x.CreationDate).ThenByDescending(x => x.DailyUniqueId);

                    return await lobjOrders.ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                // On error the caller gets an empty list, which looks the same as "no matching
                // orders".
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Applies the same filters as GetOrders except IsDeleted and unsynced web orders, so
        /// deleted orders are included here. It loads no child collections and returns lightweight
        /// projections instead of tracked entities.
        /// </summary>
        public static async Task<List<Order>> GetOrdersFast(string p_CustomerPhoneNumber = null,
            OrderStatusEnum p_OrderStatus = GlobalEntities.AnyOrderStatus,
            IEnumerable<OrderPrepareStatus> p_OrderPrepareStatuses = null,
            DateTime? p_FromDate = null,
            DateTime? p_ToDate = null,
            int? p_PaymentTypeId = null,
            OrderTypeEnum p_OrderType = OrderTypeEnum.None,
            OrderPrepareStatus p_OrderPrepareStatus = OrderPrepareStatus.None,
            bool? p_IsHold = false,
            bool? p_IsCancelled = null, bool? p_IsRefund = null)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.AsQueryable();

                    if (p_FromDate != null
                        && p_ToDate != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.CreationDate.Date >= Convert.ToDateTime(p_FromDate).Date
                            && x.CreationDate.Date <= Convert.ToDateTime(p_ToDate).Date);
                    }

                    if (p_PaymentTypeId != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderPayments.Any(y => y.PaymentTypeId == p_PaymentTypeId));
                    }

                    if (p_CustomerPhoneNumber != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.Customer.PhoneNumber == p_CustomerPhoneNumber);
                    }

                    if (p_OrderStatus != GlobalEntities.AnyOrderStatus)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderStatus == p_OrderStatus);
                    }

                    if (p_OrderPrepareStatus != OrderPrepareStatus.None)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderPrepareStatus == p_OrderPrepareStatus);
                    }

                    if (p_OrderPrepareStatuses != null && p_OrderPrepareStatuses.Any())
                    {
                        lobjOrders = lobjOrders.Where(x => p_OrderPrepareStatuses.Contains(x.OrderPrepareStatus));
                    }

                    if (p_OrderType != OrderTypeEnum.None)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderType == p_OrderType);
                    }

                    if (p_IsHold != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsHold == p_IsHold);
                    }

                    if (p_IsCancelled != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsCanceled == p_IsCancelled);
                    }

                    if (p_IsRefund != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsRefund == p_IsRefund);
                    }

                    lobjOrders = lobjOrders.OrderByDescending(x => x.CreationDate).ThenByDescending(x => x.DailyUniqueId);

                    // The projection builds new Order objects holding only the listed members.
                    // Everything else keeps its default, and Driver is filled by the projection
                    // itself. Passing one of these to UpdateOrderOnly would copy those defaults
                    // over the stored row, because SetValues copies every scalar value.
                    return await lobjOrders.Select(order => new Order
                    {
                        Id = order.Id,
                        DailyUniqueId = order.DailyUniqueId,
                        CreationDate = order.CreationDate,
                        IsCanceled = order.IsCanceled,
                        IsRefund = order.IsRefund,
                        IsHold = order.IsHold,
                        OrderStatus = order.OrderStatus,
                        OrderPrepareStatus = order.OrderPrepareStatus,
                        OrderType = order.OrderType,
                        UserName = order.UserName,
                        Total = order.Total,
                        Discount = order.Discount,
                        NetTotal = order.NetTotal,
                        OrderCustomerName = order.OrderCustomerName,
                        CustomerPhoneNo = order.CustomerPhoneNo,
                        CustomerAddress = order.CustomerAddress,
                        PagerNumber = order.PagerNumber,
                        OrderTableNumber = order.OrderTableNumber,
                        Driver = order.Driver,
                        CustomerName = order.CustomerName,
                        OrderPaymentName = order.OrderPaymentName
                    }).ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Returns only Id and DailyUniqueId. Canceled and refunded orders are always excluded,
        /// while held and deleted orders are not filtered.
        /// </summary>
        public static async Task<List<Order>> GetOrdersMinimal(DateTime? p_FromDate = null,
         DateTime? p_ToDate = null,
            OrderPrepareStatus p_OrderPrepareStatus = OrderPrepareStatus.None)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.AsQueryable();

                    if (p_FromDate != null
                        && p_ToDate != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.CreationDate.Date >= Convert.ToDateTime(p_FromDate).Date
                            && x.CreationDate.Date <= Convert.ToDateTime(p_ToDate).Date);
                    }

                    // This exclusion is fixed and cannot be turned off by any argument.
                    lobjOrders = lobjOrders.Where(x => x.IsCanceled == false && x.IsRefund == false);

                    if (p_OrderPrepareStatus != OrderPrepareStatus.None)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderPrepareStatus == p_OrderPrepareStatus);
                    }

                    lobjOrders = lobjOrders.OrderByDescending(x => x.CreationDate).ThenByDescending(x => x.DailyUniqueId);


                    // Only the key and the display number are selected, which keeps the query
                    // small when callers just need the list of numbers.
                    return await lobjOrders.Select(order => new Order
                    {
                        Id = order.Id,
                        DailyUniqueId = order.DailyUniqueId
                    }).ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Despite the name, this returns full Order entities, not a projection. It loads tables
        /// with their location and the user, and when p_WithDetails is set it also loads products
        /// with category and add-ons with type. It does not load courses or images. Deleted and
        /// canceled orders are not filtered out. As in GetOrders, p_IsHold defaults to false, which
        /// excludes held orders.
        /// </summary>
        public static async Task<List<Order>> GetMinimalOrderDetailsAsync(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null,
            bool? p_IsHold = false,
            OrderPrepareStatus p_OrderPrepareStatus = OrderPrepareStatus.None,
            IEnumerable<OrderPrepareStatus> p_OrderPrepareStatuses = null,
            bool p_WithDetails = false)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.AsQueryable();

                    if (p_FromDate != null
                        && p_ToDate != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.CreationDate.Date >= Convert.ToDateTime(p_FromDate).Date
                            && x.CreationDate.Date <= Convert.ToDateTime(p_ToDate).Date);
                    }

                    if (p_OrderPrepareStatus != OrderPrepareStatus.None)
                    {
                        lobjOrders = lobjOrders.Where(x => x.OrderPrepareStatus == p_OrderPrepareStatus);
                    }

                    if (p_IsHold != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.IsHold == p_IsHold);
                    }

                    if (p_OrderPrepareStatuses != null && p_OrderPrepareStatuses.Any())
                    {
                        lobjOrders = lobjOrders.Where(x => p_OrderPrepareStatuses.Contains(x.OrderPrepareStatus));
                    }

                    if (p_WithDetails)
                    {
                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups);

                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                         .ThenInclude(x => x.OrderDetails)
                         .ThenInclude(x => x.Product)
                         .ThenInclude(x => x.Category)
                         ;

                        lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                            .ThenInclude(x => x.OrderDetails)
                            .ThenInclude(x => x.OrderAddOns)
                            .ThenInclude(x => x.AddOn)
                            .ThenInclude(x => x.AddOnType)
                            ;
                    }

                    // Tables and user are loaded whatever p_WithDetails says.
                    lobjOrders = lobjOrders.Include(x => x.OrderTables)
                        .ThenInclude(x => x.Table)
                        .ThenInclude(x => x.Location)
                        ;

                    lobjOrders = lobjOrders.Include(x => x.User);

                    lobjOrders = lobjOrders.OrderByDescending(x => x.CreationDate).ThenByDescending(x => x.DailyUniqueId);

                    return await lobjOrders.ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Returns plain orders with no navigations loaded, filtered by date and prepare-status
        /// list and sorted by Id descending. SetOrdersToReadyStatusAsync uses it to pick the orders
        /// to update.
        /// </summary>
        public static async Task<List<Order>> OrderPrepareStatusAsync(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null,
            IEnumerable<OrderPrepareStatus> p_OrderPrepareStatuses = null)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.AsQueryable();

                    if (p_FromDate != null
                        && p_ToDate != null)
                    {
                        lobjOrders = lobjOrders.Where(x => x.CreationDate.Date >= Convert.ToDateTime(p_FromDate).Date
                            && x.CreationDate.Date <= Convert.ToDateTime(p_ToDate).Date);
                    }

                    if (p_OrderPrepareStatuses != null && p_OrderPrepareStatuses.Any())
                    {
                        lobjOrders = lobjOrders.Where(x => p_OrderPrepareStatuses.Contains(x.OrderPrepareStatus));
                    }

                    // Ordering here uses Id rather than CreationDate and DailyUniqueId as the
                    // other list queries do.
                    lobjOrders = lobjOrders.OrderByDescending(x => x.Id);
                    return await lobjOrders.ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        public static async Task<List<Order>> GetUnsyncedOrders()
        {
            // Passing null skips the date filter, so unsynced orders from all days are returned.
            return await GetUnsyncedOrders(null);
        }

        public static async Task<List<Order>> GetUnsyncedOrders(DateTime? p_Date)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {
                    // Only orders whose IsSyncd flag is false are taken. UpdateIsSyncd is what
                    // sets the flag.
                    IQueryable<Order> lobjOrders = lobjDataContext.Orders.Where(x => x.IsSyncd == false);

                    if (p_Date.HasValue)
                    {
                        // This builds a half-open range for one local day. For a date of 14:30,
                        // the start is 00:00 that day and the end is 00:00 the next day;
                        // CreationDate must be at or after the start and before the end. This
                        // compares the raw column rather than its Date part.
                        var startOfDay = p_Date.Value.Date;
                        var endOfDay = startOfDay.AddDays(1);
                        lobjOrders = lobjOrders.Where(x => x.CreationDate >= startOfDay && x.CreationDate < endOfDay);
                    }

                    // Only the user and product graph are loaded, which is what the sync payload
                    // reads from these orders.
                    lobjOrders = lobjOrders.Include(x => x.User);

                    lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.OrderDetails)
                        .ThenInclude(x => x.Product);

                    var lstOrders = await lobjOrders.ToListAsync();
                    foreach (var order in lstOrders)
                    {
                        // Groups are reordered by the smallest detail Id they contain, so they
                        // come back in the order their first item was saved. For groups with
                        // detail Ids {7, 9} and {4}, the result is the {4} group then the {7, 9}
                        // group. A group with no details gets key 0 from FirstOrDefault and sorts
                        // first.
                        order.OrderDetailGroups = order.OrderDetailGroups.OrderBy(g => g.OrderDetails.OrderBy(d => d.Id).Select(d => d.Id).FirstOrDefault()).ToList().ToTrulyObservableCollection();
                    }
                    return lstOrders;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        public static async Task<List<Order>> GetUnsyncedOrdersForToday()
        {
            // DateTime.Today is local midnight, so "today" follows the machine's local clock, the
            // same clock Insert uses for CreationDate.
            return await GetUnsyncedOrders(DateTime.Today);
        }

        /// <summary>
        /// Moves every order in the range whose prepare status is Acknowledged or Preparing to
        /// Ready.
        /// </summary>
        public static async Task SetOrdersToReadyStatusAsync(DateTime fromDate, DateTime toDate)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    // The orders come from OrderPrepareStatusAsync's own context, so this context
                    // does not track them yet. If that query fails, it reports the error and
                    // returns an empty list, and nothing is updated.
                    var lobjOrders = await OrderPrepareStatusAsync(fromDate, toDate
                        , p_OrderPrepareStatuses: new List<OrderPrepareStatus>
                        {
                            OrderPrepareStatus.Acknowledged,
                            OrderPrepareStatus.Preparing
                        });

                    foreach (var order in lobjOrders)
                    {
                        order.OrderPrepareStatus = OrderPrepareStatus.Ready;
                        // Update attaches each untracked order and marks all its properties
                        // modified, so the whole row is written back, not only OrderPrepareStatus.
                        lobjDataContext.Orders.Update(order);
                    }

                    // All orders are saved in one SaveChangesAsync, so either all of them change
                    // or none do.
                    await lobjDataContext.SaveChangesAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
            }
        }

        /// <summary>
        /// Returns orders flagged IsRemotePrint whose CreationDate falls within the last two
        /// minutes by the local clock, with both ends inclusive. Older flagged orders are not
        /// returned, so a caller must poll more often than every two minutes to see each one.
        /// </summary>
        public static async Task<List<Order>> GetOrdersWithRemotePrintTrue()
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {
                    var currentDateTime = DateTime.Now;
                    var fromDate = currentDateTime.AddMinutes(-2);
                    var toDate = currentDateTime;

                    var lobjOrders = await lobjDataContext.Orders.Where(
                        x => x.CreationDate
                        >= fromDate && x.CreationDate <= toDate
                        && x.IsRemotePrint).ToListAsync();

                    return lobjOrders;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        public static async Task<bool> UpdateIsSyncd(int p_OrderId, bool p_IsSyncd = true)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    // FindAsync looks up by primary key and returns a tracked entity, so the
                    // change below is written as a single-column update.
                    var existingOrder = await lobjDataContext.Orders.FindAsync(p_OrderId);
                    if (existingOrder == null)
                    {
                        // Returns false both when the order is missing and, in the catch below,
                        // when the save fails.
                        return false;
                    }

                    existingOrder.IsSyncd = p_IsSyncd;

                    await lobjDataContext.SaveChangesAsync();

                    return true;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return false;
            }
        }

        /// <summary>
        /// Lists dine-in orders that are still waiting for payment and are neither deleted nor
        /// canceled, which is what marks their tables as taken. With p_TableId, only orders linked
        /// to that table are returned, and only tables (not locations) are loaded.
        /// </summary>
        public static async Task<List<Order>> GetReservedTables(int? p_TableId = null)
        {
            try
            {
                using (var lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.AsQueryable();

                    lobjOrders = lobjOrders.Where(x => x.IsDeleted == false);
                    lobjOrders = lobjOrders.Where(x => x.IsCanceled == false);
                    lobjOrders = lobjOrders.Where(x => x.OrderStatus == OrderStatusEnum.WaitingPayment);
                    lobjOrders = lobjOrders.Where(x => x.OrderType == OrderTypeEnum.DineIn);

                    if (p_TableId != null)
                    {
                        // Any() matches an order linked to several tables when one of them is the
                        // given table.
                        lobjOrders = lobjOrders.Where(x => x.OrderTables.Any(y => y.Table.Id == p_TableId));
                    }
                    lobjOrders = lobjOrders.Include(x => x.OrderTables).ThenInclude(y => y.Table);

                    lobjOrders = lobjOrders.OrderByDescending(x => x.Id);
                    return await lobjOrders.ToListAsync();
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Loads one order with the full graph used for editing and printing: customer, driver,
        /// user, register, detail groups with course, products with category and image, add-ons
        /// with type, payments with type, and tables with location. Returns null when no order has
        /// the Id.
        /// </summary>
        public static async Task<Order> GetOrderById(int p_Id)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {
                    var lobjOrders = lobjDataContext.Orders.Where(x => x.Id == p_Id);

                    lobjOrders = lobjOrders.Include(x => x.Customer);
                    lobjOrders = lobjOrders.Include(x => x.Driver);
                    lobjOrders = lobjOrders.Include(x => x.User);
                    lobjOrders = lobjOrders.Include(x => x.Register);

                    lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups);

                    lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.Course);

                    lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.OrderDetails)
                        .ThenInclude(x => x.Product)
                        .ThenInclude(x => x.Category)
                        ;

                    lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.OrderDetails)
                        .ThenInclude(x => x.Product)
                        .ThenInclude(x => x.ProductImage)
                        ;

                    lobjOrders = lobjOrders.Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.OrderDetails)
                        .ThenInclude(x => x.OrderAddOns)
                        .ThenInclude(x => x.AddOn)
                        .ThenInclude(x => x.AddOnType)
                        ;

                    lobjOrders = lobjOrders.Include(x => x.OrderPayments)
                        .ThenInclude(x => x.PaymentType)
                        ;

                    lobjOrders = lobjOrders.Include(x => x.OrderTables)
                        .ThenInclude(x => x.Table)
                        .ThenInclude(x => x.Location)
                        ;

                    // The query is filtered by key, so the list holds at most one order and
                    // FirstOrDefault picks it or returns null.
                    var lobjOrder = (await lobjOrders.ToListAsync()).FirstOrDefault();

                    if (lobjOrder != null)
                    {
                        // This uses the same ordering rule as GetUnsyncedOrders: groups sorted by
                        // their lowest detail Id, with empty groups first.
                        lobjOrder.OrderDetailGroups = lobjOrder.OrderDetailGroups.OrderBy(x => x.OrderDetails.OrderBy(y => y.Id).Select(y => y.Id).FirstOrDefault()).ToList().ToTrulyObservableCollection();
                    }

                    return lobjOrder;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                // On error this returns a new, empty Order rather than null. Callers can tell it
                // apart from a real order by its Id of 0.
                return new Order();
            }
        }

        /// <summary>
        /// Saves a new order together with its groups, details, add-ons, tables and payments,
        /// deducts stock, and assigns DailyUniqueId to orders that are not on hold. It reuses the
        /// caller's object: child Ids are reset, reference navigations are cut to foreign keys, and
        /// the same object is returned with its database Id filled in.
        /// </summary>
        public static async Task<Order> Insert(Order p_Order)
        {
            try
            {
                // Both timestamps are taken from the local clock before the context opens.
                // GetOrdersWithRemotePrintTrue and the date filters compare against this value.
                p_Order.OrderTime = DateTime.Now;
                p_Order.CreationDate = DateTime.Now;

                using (DataContext lobjDataContext = new DataContext())
                {
                    // Held orders keep DailyUniqueId 0 here. Update assigns the number later when
                    // it sees 0 on the same order.
                    if (p_Order.IsHold == false)
                    {
                        var dailyUniqueId = 1;
                        // There are three ways to get the number. With OptimizeQueries on, it is a
                        // random number; Random.Next excludes its upper bound, so values run from
                        // 142645 to 935151 and nothing prevents duplicates. Otherwise it comes
                        // from a database sequence or from a counter row.
                        if (GlobalEntities.Setting.OptimizeQueries)
                        {
                            dailyUniqueId = objRandom.Next(142645, 935152);
                        }
                        else
                        {
                            // When the configured server name equals this fixed value, the number
                            // comes from the UniqueOrderSeq sequence through a raw command. The
                            // connection is opened and closed around it by hand, because
                            // ExecuteScalarAsync needs an open connection and CreateCommand does
                            // not open one.
                            if (GlobalModels.DatabaseSetting.ServerName == "orders-db.example")
                            {
                                using (var cmd = lobjDataContext.Database.GetDbConnection().CreateCommand())
                                {
                                    cmd.CommandText = "SELECT NEXT VALUE FOR UniqueOrderSeq;";
                                    lobjDataContext.Database.OpenConnection();
                                    dailyUniqueId = Convert.ToInt32(await cmd.ExecuteScalarAsync());
                                    lobjDataContext.Database.CloseConnection();
                                }
                            }
                            else
                            {
                                // Without the sequence, the first UniqueOrderIds row acts as a
                                // counter. If no row exists, one is created with MaxId 1 and the
                                // order gets 1. Otherwise MaxId is incremented, for example 41
                                // becomes 42, and the order gets 42. The counter change is saved
                                // by the same SaveChangesAsync as the order.
                                var lobjUniqueOrderId = lobjDataContext.UniqueOrderIds.FirstOrDefault();
                                if (lobjUniqueOrderId == null)
                                {
                                    lobjDataContext.Set<UniqueOrderId>().Add(new UniqueOrderId
                                    {
                                        CreationDate = DateTime.Now,
                                        MaxId = dailyUniqueId
                                    });
                                }
                                else
                                {
                                    lobjUniqueOrderId.MaxId = lobjUniqueOrderId.MaxId + 1;
                                    dailyUniqueId = lobjUniqueOrderId.MaxId;
                                    lobjDataContext.Set<UniqueOrderId>().Update(lobjUniqueOrderId);
                                }
                            }
                        }

                        p_Order.DailyUniqueId = dailyUniqueId;
                    }

                    //To Avoid Duplicate Users
                    if (p_Order.User != null)
                    {
                        // Marking the user and its group Unchanged attaches them as existing rows,
                        // so the later Add does not insert them again. This requires
                        // User.UserGroup to be set whenever User is.
                        lobjDataContext.Entry(p_Order.User).State = EntityState.Unchanged;
                        lobjDataContext.Entry(p_Order.User.UserGroup).State = EntityState.Unchanged;
                    }
                    if (p_Order.Shift != null)
                    {
                        // Only the foreign key is kept, and the navigation is set to null so Add
                        // cannot reach the shift or register and insert them.
                        p_Order.ShiftId = p_Order.Shift.Id;
                        p_Order.Shift = null;
                    }
                    if (p_Order.Register != null)
                    {
                        p_Order.RegisterId = p_Order.Register.Id;
                        p_Order.Register = null;
                    }

                    //To Avoid Duplicate Customer
                    if (p_Order.Customer != null)
                    {
                        // The customer's final state is decided after dataSet.Add, in the block
                        // that checks Customer.Id.
                        lobjDataContext.Entry(p_Order.Customer).State = EntityState.Detached;
                    }

                    //To Avoid Duplicate Products and Menus
                    foreach (var item in p_Order.OrderDetailGroups)
                    {
                        // Group Ids are reset to 0 so that every group is inserted as a new row,
                        // even when the caller copied it from another order.
                        item.Id = 0;
                        if (item.Course != null)
                        {
                            item.CourseId = item.Course.Id;
                            item.Course = null;
                        }

                        foreach (var innerItem in item.OrderDetails)
                        {
                            // Detail Ids are reset for the same reason. The product navigation is
                            // then replaced by its foreign key.
                            innerItem.Id = 0;
                            if (innerItem.Product != null)
                            {
                                innerItem.ProductId = innerItem.Product.Id;
                                innerItem.Product = null;
                            }

                            // The recipe is read AsNoTracking, so loading it does not add it to
                            // what SaveChangesAsync writes. One recipe query runs per detail line.
                            var lobjRecipe = lobjDataContext.Recipes
                                .AsNoTracking()
                                .Where(x => x.ProductId == innerItem.ProductId)
                                .Include(y => y.RecipeDetails)
                                .FirstOrDefault();

                            if (lobjRecipe != null)
                            {
                                foreach (var item1 in lobjRecipe.RecipeDetails)
                                {
                                    // When a recipe exists, each ingredient is reduced by
                                    // ingredient quantity × line quantity. For example, a recipe
                                    // line of 0.2 and an order quantity of 3 pass -0.6 for that
                                    // ingredient. The product itself is then not deducted.
                                    PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(item1.ProductId), item1.Quantity * innerItem.Quantity * -1);
                                }
                            }
                            else
                            {
                                // With no recipe, the product is deducted directly, but only when
                                // its category has ShowOnPurchase set. Products in other
                                // categories leave stock unchanged.
                                var lobjproduct = lobjDataContext.Products
                                .AsNoTracking()
                                .Where(p => p.Id == innerItem.ProductId)
                                .Include(p => p.Category)
                                .FirstOrDefault();

                                if (lobjproduct.Category.ShowOnPurchase)
                                {
                                    PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(innerItem.ProductId), innerItem.Quantity * -1);
                                }
                            }
                        }
                    }

                    //To Avoid Duplicate Tables
                    foreach (var item in p_Order.OrderTables)
                    {
                        // Table links are reset to new rows and keep only the TableId, so the
                        // Table and Location rows are never inserted.
                        item.Id = 0;
                        if (item.Table != null)
                        {
                            item.TableId = item.Table.Id;
                            item.Table = null;
                        }
                    }

                    var dataSet = lobjDataContext.Set<Order>();

                    //AddOns Must Be Handled After Setting IDs to 0
                    //To Avoid Duplicate AddOns
                    foreach (var item in p_Order.OrderDetailGroups)
                    {
                        foreach (var innerItem in item.OrderDetails)
                        {
                            foreach (var innerInnerItem in innerItem.OrderAddOns)
                            {
                                // Add-on Ids are reset, and the AddOn reference is parked in
                                // TempAddOn and removed, so Add cannot insert AddOn rows. The
                                // references are put back after the save.
                                innerInnerItem.Id = 0;
                                innerInnerItem.TempAddOn = innerInnerItem.AddOn;
                                innerInnerItem.AddOn = null;
                            }
                        }
                    }

                    // Add marks every untracked entity reachable from the order as Added. That is
                    // why all the shared references were detached or cut off above; the user stays
                    // Unchanged because it is already tracked.
                    dataSet.Add(p_Order);

                    foreach (var item in p_Order.OrderPayments)
                    {
                        item.Id = 0;
                        // The payment type is detached after Add so it is not inserted as a new
                        // row. Only the payment's foreign key is saved.
                        lobjDataContext.Entry(item.PaymentType).State = EntityState.Detached;
                        if (item.PaymentType.PaymentTypeEnum == PaymentTypeEnum.Cash)
                        {
                            // The cash amount kept is the tendered cash minus change: a cash
                            // payment of 50 with Change 7.5 stores 42.5. With more than one cash
                            // payment, the last one wins. Orders paid without cash keep whatever
                            // CashAmount the caller set.
                            p_Order.CashAmount = item.Amount - p_Order.Change;
                        }
                    }

                    if (p_Order.Customer != null)
                    {
                        if (p_Order.Customer.Id != 0)
                        {
                            // A customer with an Id is switched from Added to Modified, so the
                            // existing row is updated instead of duplicated. A customer with Id 0
                            // stays Added and is inserted with the order.
                            lobjDataContext.Entry(p_Order.Customer).State = EntityState.Modified;
                        }
                        foreach (var address in p_Order.Customer.CustomerAddresss)
                        {
                            // Addresses are detached so saving the order never inserts or updates
                            // them.
                            lobjDataContext.Entry(address).State = EntityState.Detached;
                        }
                    }


                    // One save writes the order, its children, the counter row and anything
                    // SetProductStock queued on this context. The order's generated Id is
                    // available after this line.
                    await lobjDataContext.SaveChangesAsync();


                    //Restore AddOns after saving
                    foreach (var item in p_Order.OrderDetailGroups)
                    {
                        foreach (var innerItem in item.OrderDetails)
                        {
                            foreach (var innerInnerItem in innerItem.OrderAddOns)
                            {
                                // Restoring AddOn lets the caller keep showing add-on names on the
                                // returned object.
                                innerInnerItem.AddOn = innerInnerItem.TempAddOn;
                            }
                        }
                    }

                    // The portal sync runs only after a successful save, using the Id the database
                    // just assigned.
                    SentinelWebPortal.SyncOrdersOnline(new List<int> { p_Order.Id });

                    return p_Order;
                }
            }
            catch
            {
                // Unlike the other methods, Insert lets errors reach the caller. By then the
                // caller's order may already be changed: Ids reset, navigations cut and AddOn
                // parked in TempAddOn.
                throw;
            }
        }

        /// <summary>
        /// Merges an edited order into the stored one. Children are matched by Id: rows missing
        /// from the edit are deleted, rows with Id 0 are inserted, and the rest are overwritten.
        /// Stock is reconciled by adding back the stored quantities and then deducting the new
        /// ones. Returns the caller's object, or null when the order is missing or saving fails.
        /// </summary>
        public static async Task<Order> Update(Order p_Order)
        {
            try
            {
                // Taking an order off hold restarts its timestamps, so it is dated and sorted as
                // if it were created now.
                if (p_Order.IsHold == true)
                {
                    p_Order.OrderTime = DateTime.Now;
                    p_Order.CreationDate = DateTime.Now;

                    p_Order.IsHold = false;
                }

                // The foreign key follows the Driver navigation, so clearing Driver also clears
                // DriverId.
                p_Order.DriverId = p_Order.Driver?.Id ?? null;
                // CashAmount is rebuilt from the payments on every update and stays 0 when there
                // is no cash payment. The formula is the same as in Insert: cash amount minus
                // change, with the last cash payment winning.
                p_Order.CashAmount = 0;

                foreach (var item in p_Order.OrderPayments)
                {
                    if (item.PaymentType.PaymentTypeEnum == PaymentTypeEnum.Cash)
                    {
                        p_Order.CashAmount = item.Amount - p_Order.Change;
                    }
                }

                using (DataContext lobjDataContext = new DataContext())
                {
                    // Loads the stored order with every child collection this merge compares
                    // against. The reload is tracked, so changes to these instances are what get
                    // saved.
                    IQueryable<Order> lobjOrders = lobjDataContext.Orders
                        .Where(x => x.Id == p_Order.Id)
                        .Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.OrderDetails)
                        .ThenInclude(x => x.OrderAddOns)
                        .Include(x => x.OrderTables)
                        ;

                    var lobjCurrentOrder = lobjOrders.Include(x => x.OrderPayments).SingleOrDefault();

                    if (lobjCurrentOrder == null)
                    {
                        return null;
                    }

                    // A DailyUniqueId of 0 marks an order that Insert saved while on hold. It gets
                    // its number now, from the sequence or the counter row in the same way as
                    // Insert; the random OptimizeQueries path is not used here.
                    if (p_Order.DailyUniqueId == 0)
                    {
                        var dailyUniqueId = 1;
                        if (GlobalModels.DatabaseSetting.ServerName == "orders-db.example")
                        {
                            using (var cmd = lobjDataContext.Database.GetDbConnection().CreateCommand())
                            {
                                cmd.CommandText = "SELECT NEXT VALUE FOR UniqueOrderSeq;";
                                lobjDataContext.Database.OpenConnection();
                                dailyUniqueId = Convert.ToInt32(await cmd.ExecuteScalarAsync());
                                lobjDataContext.Database.CloseConnection();
                            }
                        }
                        else
                        {
                            var lobjUniqueOrderId = lobjDataContext.UniqueOrderIds.FirstOrDefault();
                            if (lobjUniqueOrderId == null)
                            {
                                lobjDataContext.Set<UniqueOrderId>().Add(new UniqueOrderId
                                {
                                    CreationDate = DateTime.Now,
                                    MaxId = dailyUniqueId
                                });
                            }
                            else
                            {
                                lobjUniqueOrderId.MaxId = lobjUniqueOrderId.MaxId + 1;
                                dailyUniqueId = lobjUniqueOrderId.MaxId;
                                lobjDataContext.Set<UniqueOrderId>().Update(lobjUniqueOrderId);
                            }
                        }

                        p_Order.DailyUniqueId = dailyUniqueId;
                    }

                    //To Avoid Duplicate Courses, Products and AddOns
                    foreach (var item in p_Order.OrderDetailGroups)
                    {
                        // Course, Product and AddOn references are cut so that attaching new
                        // children cannot insert them. AddOn is parked in TempAddOn and restored
                        // after the save.
                        if (item.Course != null)
                        {
                            item.CourseId = item.Course.Id;
                            item.Course = null;
                        }

                        foreach (var innerItem in item.OrderDetails)
                        {
                            if (innerItem.Product != null)
                            {
                                innerItem.ProductId = innerItem.Product.Id;
                                innerItem.Product = null;
                            }

                            foreach (var innerInnerItem in innerItem.OrderAddOns)
                            {
                                innerInnerItem.TempAddOn = innerInnerItem.AddOn;
                                innerInnerItem.AddOn = null;
                            }
                        }
                    }

                    // A stored group is deleted when no incoming group has its Id. New incoming
                    // groups have Id 0, so they never match a stored one.
                    foreach (var existingChild in lobjCurrentOrder.OrderDetailGroups.ToList())
                    {
                        if (!p_Order.OrderDetailGroups.Any(c => c.Id == existingChild.Id))
                            lobjDataContext.OrderDetailGroups.Remove(existingChild);

                        // Stock is first returned for every stored detail, including details in
                        // groups that are being removed, using the same recipe and category rules
                        // as Insert but with a positive sign.
                        foreach (var existingGrandChild in existingChild.OrderDetails.ToList())
                        {
                            var lobjRecipe = lobjDataContext.Recipes
                                .AsNoTracking()
                                .Where(x => x.ProductId == existingGrandChild.ProductId)
                                .Include(y => y.RecipeDetails)
                                .FirstOrDefault();

                            if (lobjRecipe != null)
                            {
                                foreach (var item1 in lobjRecipe.RecipeDetails)
                                {
                                    PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(item1.ProductId), item1.Quantity * existingGrandChild.Quantity * 1);
                                }
                            }
                            else
                            {
                                var lobjproduct = lobjDataContext.Products
                                .AsNoTracking()
                                .Where(p => p.Id == existingGrandChild.ProductId)
                                .Include(p => p.Category)
                                .FirstOrDefault();

                                if (lobjproduct.Category.ShowOnPurchase)
                                {
                                    PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(existingGrandChild.ProductId), existingGrandChild.Quantity * 1);
                                }
                            }

                            // A stored detail is deleted when its Id is not in any incoming group.
                            // A detail moved to another group therefore survives.
                            if (!p_Order.OrderDetailGroups.Any(x => x.OrderDetails.Any(y => y.Id == existingGrandChild.Id)))
                                lobjDataContext.OrderDetails.Remove(existingGrandChild);

                            foreach (var existingGrandGrandChild in existingGrandChild.OrderAddOns.ToList())
                            {
                                // A stored add-on is deleted when its Id is not found anywhere in
                                // the incoming order.
                                if (!p_Order.OrderDetailGroups.Any(x => x.OrderDetails.Any(y => y.OrderAddOns.Any(z => z.Id == existingGrandGrandChild.Id))))
                                    lobjDataContext.OrderAddOns.Remove(existingGrandGrandChild);
                            }
                        }
                    }

                    // This loop upserts each incoming group and deducts stock for every incoming
                    // detail. Together with the return step above, the net stock change is the
                    // difference: a line stored as 2 and edited to 3 gives +2 then -3, a net -1.
                    foreach (var OrderDetailGroup in p_Order.OrderDetailGroups)
                    {
                        if (OrderDetailGroup.Id != 0)
                        {
                            var existingChild = lobjCurrentOrder.OrderDetailGroups.SingleOrDefault(c => c.Id == OrderDetailGroup.Id);
                            // Update child
                            if (OrderDetailGroup != null && existingChild != null)
                                lobjDataContext.Entry(existingChild).CurrentValues.SetValues(OrderDetailGroup);
                        }
                        else
                        {
                            // Insert child
                            lobjCurrentOrder.OrderDetailGroups.Add(OrderDetailGroup);
                        }

                        // Every incoming detail is deducted, whether it is new or unchanged. This
                        // balances the add-back that the earlier loop applied to every stored
                        // detail.
                        foreach (var OrderDetail in OrderDetailGroup.OrderDetails)
                        {
                            var lobjRecipe = lobjDataContext.Recipes
                                .AsNoTracking()
                                .Where(x => x.ProductId == OrderDetail.ProductId)
                                .Include(y => y.RecipeDetails)
                                .FirstOrDefault();

                            if (lobjRecipe != null)
                            {
                                foreach (var item1 in lobjRecipe.RecipeDetails)
                                {
                                    PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(item1.ProductId), item1.Quantity * OrderDetail.Quantity * -1);
                                }
                            }
                            else
                            {
                                var lobjProduct = lobjDataContext.Products
                                .AsNoTracking()
                                .Where(p => p.Id == OrderDetail.ProductId)
                                .Include(p => p.Category)
                                .FirstOrDefault();

                                if (lobjProduct.Category.ShowOnPurchase)
                                {
                                    PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(OrderDetail.ProductId), OrderDetail.Quantity * -1);
                                }
                            }

                            // For an existing detail, SetValues copies the edited scalar values
                            // onto the tracked row. Its add-ons are then updated by Id or, when
                            // their Id is 0, added to the tracked detail.
                            if (OrderDetail.Id != 0)
                            {
                                var existingChildOrderDetail = lobjCurrentOrder.OrderDetailGroups
                                    .FirstOrDefault(x => x.Id == OrderDetailGroup.Id)?.OrderDetails
                                    ?.SingleOrDefault(x => x.Id == OrderDetail.Id);
                                // Update child
                                if (existingChildOrderDetail != null && OrderDetail != null)
                                    lobjDataContext.Entry(existingChildOrderDetail).CurrentValues.SetValues(OrderDetail);

                                foreach (var orderAddOn in OrderDetail.OrderAddOns)
                                {
                                    if (orderAddOn.Id != 0)
                                    {
                                        var orderDetailGroup = lobjCurrentOrder.OrderDetailGroups.FirstOrDefault(x => x.Id == OrderDetailGroup.Id);
                                        if (orderDetailGroup != null)
                                        {
                                            var orderDetail = orderDetailGroup.OrderDetails.FirstOrDefault(x => x.Id == OrderDetail.Id);
                                            if (orderDetail != null)
                                            {
                                                var existingChildOrderAddOn = orderDetail.OrderAddOns.FirstOrDefault(x => x.Id == orderAddOn.Id);
                                                // Update child
                                                if (existingChildOrderAddOn != null)
                                                    lobjDataContext.Entry(existingChildOrderAddOn).CurrentValues.SetValues(orderAddOn);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        var orderDetailGroup = lobjCurrentOrder.OrderDetailGroups.FirstOrDefault(x => x.Id == OrderDetailGroup.Id);
                                        if (orderDetailGroup != null)
                                        {
                                            var orderDetail = orderDetailGroup.OrderDetails.FirstOrDefault(x => x.Id == OrderDetail.Id);
                                            if (orderDetail != null)
                                            {
                                                // Insert child
                                                orderDetail.OrderAddOns.Add(orderAddOn);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A new detail in an existing group is added to the tracked group.
                                // A new detail in a new group needs no step here, because it was
                                // attached with its group's whole graph when that group was added.
                                if (OrderDetailGroup.Id != 0)
                                {
                                    var orderDetailGroup = lobjCurrentOrder.OrderDetailGroups.FirstOrDefault(x => x.Id == OrderDetailGroup.Id);
                                    if (orderDetailGroup != null)
                                    {
                                        orderDetailGroup.OrderDetails.Add(OrderDetail);
                                    }
                                }
                            }
                        }
                    }

                    foreach (var existingChild in lobjCurrentOrder.OrderPayments.ToList())
                    {
                        if (!p_Order.OrderPayments.Any(c => c.Id == existingChild.Id))
                            lobjDataContext.OrderPayments.Remove(existingChild);
                    }
                    // Payments are synced by Id in the same way as groups: stored ones not in the
                    // edit are removed, existing ones are overwritten and new ones are added.
                    foreach (var OrderPayment in p_Order.OrderPayments)
                    {
                        if (OrderPayment.Id != 0)
                        {
                            var existingChild = lobjCurrentOrder.OrderPayments.Where(c => c.Id == OrderPayment.Id).SingleOrDefault();
                            lobjDataContext.Entry(existingChild).CurrentValues.SetValues(OrderPayment);
                        }
                        else
                        {
                            lobjCurrentOrder.OrderPayments.Add(OrderPayment);
                        }
                    }

                    foreach (var existingChild in lobjCurrentOrder.OrderTables.ToList())
                    {
                        if (!p_Order.OrderTables.Any(c => c.Id == existingChild.Id))
                            lobjDataContext.OrderTables.Remove(existingChild);
                    }
                    // Table links follow the same rule. A new link carries the TableId that the
                    // caller set.
                    foreach (var OrderTable in p_Order.OrderTables)
                    {
                        if (OrderTable.Id != 0)
                        {
                            var existingChild = lobjCurrentOrder.OrderTables.Where(c => c.Id == OrderTable.Id).SingleOrDefault();
                            lobjDataContext.Entry(existingChild).CurrentValues.SetValues(OrderTable);
                        }
                        else
                        {
                            lobjCurrentOrder.OrderTables.Add(OrderTable);
                        }
                    }

                    if (p_Order.Customer != null && p_Order.Customer.Id != 0)
                    {
                        // The customer is attached as Modified, so its whole row is written from
                        // the caller's copy.
                        lobjDataContext.Entry(p_Order.Customer).State = EntityState.Modified;
                    }

                    // The order's own scalar values are copied last, after the child changes have
                    // been staged, and all of it is saved in the single SaveChangesAsync below.
                    lobjDataContext.Entry(lobjCurrentOrder).CurrentValues.SetValues(p_Order);

                    await lobjDataContext.SaveChangesAsync();

                    // Add-on references are restored only on the caller's objects, after the save,
                    // so they were never seen by EF.
                    foreach (var item in p_Order.OrderDetailGroups)
                    {
                        foreach (var innerItem in item.OrderDetails)
                        {
                            foreach (var innerInnerItem in innerItem.OrderAddOns)
                            {
                                innerInnerItem.AddOn = innerInnerItem.TempAddOn;
                            }
                        }
                    }

                    SentinelWebPortal.SyncOrdersOnline(new List<int> { p_Order.Id });

                    return p_Order;
                }
            }
            catch (Exception Ex)
            {
                // When null is returned after an error, the caller's order may already have its
                // navigations cut and its add-ons parked in TempAddOn.
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Soft delete. Stock for every detail is given back with the same recipe and category
        /// rules as Insert, unless the order was already canceled or deleted (its stock is back
        /// then), and the order is flagged IsDeleted. Stock changes and the flag commit
        /// in one transaction. Returns null when the order is missing or on error.
        /// </summary>
        public static async Task<Order> Delete(Order p_Order)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {
                    // If the method leaves before CommitAsync, for example through the not-found
                    // return or an exception, disposing the transaction rolls back its stock
                    // changes.
                    using (var transaction = lobjDataContext.Database.BeginTransaction())
                    {
                        IQueryable<Order> lobjOrders = lobjDataContext.Orders
                         .Where(x => x.Id == p_Order.Id)
                         .Include(x => x.OrderDetailGroups)
                         .ThenInclude(x => x.OrderDetails)
                         ;

                        // Only groups and details are loaded; add-ons never take part in stock
                        // changes.
                        var lobjCurrentOrder = lobjOrders.SingleOrDefault();

                        if (lobjCurrentOrder == null)
                        {
                            return null;
                        }

                        if (!lobjCurrentOrder.IsCanceled && !lobjCurrentOrder.IsDeleted)
                        {
                            foreach (var existingChild in lobjCurrentOrder.OrderDetailGroups.ToList())
                            {
                                foreach (var existingGrandChild in existingChild.OrderDetails.ToList())
                                {
                                    var lobjRecipe = lobjDataContext.Recipes
                                        .AsNoTracking()
                                        .Where(x => x.ProductId == existingGrandChild.ProductId)
                                        .Include(y => y.RecipeDetails)
                                        .FirstOrDefault();

                                    if (lobjRecipe != null)
                                    {
                                        foreach (var item1 in lobjRecipe.RecipeDetails)
                                        {
                                            // The positive quantity adds the ingredient stock
                                            // back, which mirrors the negative amount Insert
                                            // deducted.
                                            PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(item1.ProductId), item1.Quantity * existingGrandChild.Quantity);
                                        }
                                    }
                                    else
                                    {
                                        var lobjproduct = lobjDataContext.Products
                                        .AsNoTracking()
                                        .Where(p => p.Id == existingGrandChild.ProductId)
                                        .Include(p => p.Category)
                                        .FirstOrDefault();

                                        if (lobjproduct.Category.ShowOnPurchase)
                                        {
                                            PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(existingGrandChild.ProductId), existingGrandChild.Quantity);
                                        }
                                    }
                                }
                            }
                        }

                        // The flag is set on the caller's object, and SetValues copies all its
                        // scalar values. Any other edits on p_Order are therefore saved along with
                        // IsDeleted.
                        p_Order.IsDeleted = true;

                        lobjDataContext.Entry(lobjCurrentOrder).CurrentValues.SetValues(p_Order);

                        await lobjDataContext.SaveChangesAsync();
                        await transaction.CommitAsync();

                        return p_Order;
                    }
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Copies only the order's own scalar values onto the stored row. It does not touch
        /// children, stock, DailyUniqueId or the portal sync. Returns null when the Id is not found
        /// or saving fails.
        /// </summary>
        public static async Task<Order> UpdateOrderOnly(Order p_Order)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {

                    // Find checks entities already tracked before it queries. The context is new,
                    // so it always goes to the database here.
                    var lobjExistingOrder = lobjDataContext.Orders.Find(p_Order.Id);

                    if (lobjExistingOrder == null)
                    {
                        return null;
                    }
                    // SetValues copies every mapped scalar value, including ones the caller left
                    // at their defaults.
                    lobjDataContext.Entry(lobjExistingOrder).CurrentValues.SetValues(p_Order);

                    await lobjDataContext.SaveChangesAsync();

                    return p_Order;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as UpdateOrderOnly for one detail group: only its own columns are written,
        /// and its details are left as they are.
        /// </summary>
        public static async Task<OrderDetailGroup> UpdateOrderDetailGroupOnly(OrderDetailGroup p_OrderDetailGroup)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {

                    var lobjExistingOrderDetailGroup = lobjDataContext.OrderDetailGroups.Find(p_OrderDetailGroup.Id);

                    if (lobjExistingOrderDetailGroup == null)
                    {
                        return null;
                    }
                    lobjDataContext.Entry(lobjExistingOrderDetailGroup).CurrentValues.SetValues(p_OrderDetailGroup);

                    await lobjDataContext.SaveChangesAsync();

                    return p_OrderDetailGroup;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Same pattern for one detail line. Changing Quantity here does not adjust stock, unlike
        /// Update.
        /// </summary>
        public static async Task<OrderDetail> UpdateOrderDetailOnly(OrderDetail p_OrderDetail)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {

                    var lobjExistingOrderDetail = lobjDataContext.OrderDetails.Find(p_OrderDetail.Id);

                    if (lobjExistingOrderDetail == null)
                    {
                        return null;
                    }
                    lobjDataContext.Entry(lobjExistingOrderDetail).CurrentValues.SetValues(p_OrderDetail);

                    await lobjDataContext.SaveChangesAsync();

                    return p_OrderDetail;
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Marks an order canceled and returns stock for all its details inside one transaction.
        /// Unlike Delete, stock is returned here regardless of the order's current IsCanceled or
        /// IsDeleted flags.
        /// </summary>
        public static async Task<Order> Cancel(Order p_Order)
        {
            try
            {
                using (DataContext lobjDataContext = new DataContext())
                {
                    using (var transaction = lobjDataContext.Database.BeginTransaction())
                    {
                        // Find returns a tracked order. The Include query below then resolves to
                        // that same instance and fills in its groups and details.
                        var lobjExistingOrder = lobjDataContext.Orders.Find(p_Order.Id);

                        if (lobjExistingOrder == null)
                        {
                            return null;
                        }

                        IQueryable<Order> lobjOrders = lobjDataContext.Orders
                         .Where(x => x.Id == p_Order.Id)
                         .Include(x => x.OrderDetailGroups)
                         .ThenInclude(x => x.OrderDetails)
                         ;

                        var lobjCurrentOrder = lobjOrders.SingleOrDefault();

                        if (lobjCurrentOrder == null)
                        {
                            return null;
                        }

                        foreach (var existingChild in lobjCurrentOrder.OrderDetailGroups.ToList())
                        {
                            foreach (var existingGrandChild in existingChild.OrderDetails.ToList())
                            {
                                var lobjRecipe = lobjDataContext.Recipes
                                    .AsNoTracking()
                                    .Where(x => x.ProductId == existingGrandChild.ProductId)
                                    .Include(y => y.RecipeDetails)
                                    .FirstOrDefault();

                                if (lobjRecipe != null)
                                {
                                    foreach (var item1 in lobjRecipe.RecipeDetails)
                                    {
                                        // The positive quantity adds back what Insert deducted, by
                                        // recipe ingredient or by the product itself.
                                        PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(item1.ProductId), item1.Quantity * existingGrandChild.Quantity);
                                    }
                                }
                                else
                                {
                                    var lobjproduct = lobjDataContext.Products
                                    .AsNoTracking()
                                    .Where(p => p.Id == existingGrandChild.ProductId)
                                    .Include(p => p.Category)
                                    .FirstOrDefault();

                                    if (lobjproduct.Category.ShowOnPurchase)
                                    {
                                        PurchaseDAL.SetProductStock(lobjDataContext, Convert.ToInt32(existingGrandChild.ProductId), existingGrandChild.Quantity);
                                    }
                                }
                            }
                        }

                        // As in Delete, every scalar value on the caller's object is copied onto
                        // the stored row, not only IsCanceled.
                        p_Order.IsCanceled = true;

                        lobjDataContext.Entry(lobjExistingOrder).CurrentValues.SetValues(p_Order);

                        await lobjDataContext.SaveChangesAsync();
                        await transaction.CommitAsync();

                        // The portal is told only after the commit succeeds, so a failed cancel
                        // never reaches it. If this call throws, the cancel is already committed
                        // and the method still returns null.
                        SentinelWebPortal.UpdateOrderStatus(new UpdateOrderRequest { Orders = new List<UpdateOrderRequestDetail> { new UpdateOrderRequestDetail { OrderID = p_Order.Id, StatusID = 5 } } });
                        return p_Order;
                    }
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return null;
            }
        }

        /// <summary>
        /// Adds up CashAmount over the shift's orders that are not deleted or canceled. Refunded
        /// and held orders still count. Returns 0 when no order matches or when the query fails.
        /// </summary>
        public static double GetShiftCash(int p_ShiftId)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // The sum runs in the database, and this method runs synchronously, unlike the
                    // rest of the class.
                    return context.Orders.Where(t => t.IsDeleted == false && t.IsCanceled == false && t.ShiftId == p_ShiftId).Sum(i => i.CashAmount);
                }
            }
            catch (Exception Ex)
            {
                GlobalModels.FoundExceptionUI(Ex, true);
                return 0;
            }
        }
        #endregion PUBLIC FUNCTIONS
    }
}
