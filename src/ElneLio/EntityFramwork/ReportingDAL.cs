/*
 * Loads report data for payments, orders, products, cash pickups and staff clock-ins, using its
 * own DataContext for each query. Orders are read without deleted, canceled and held rows. Three
 * public methods first call OptimizedReportingDAL, which returns report DTOs, and rebuild entity
 * graphs from them with the private Convert methods, so callers get the same Order, Product and
 * ClockInOut types as the plain EF queries return. When that path throws, they run the matching
 * _Original LINQ query instead; for clock-ins an empty result also triggers it. Every method
 * except GetOrdersRaw and the converters catches exceptions, passes them to
 * GlobalModels.FoundExceptionUI and returns an empty list or the fallback result rather than
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ElneLio.EntityFramework;
using Data.Entities;
using Common;
using Common.MVVM;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System.Text;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state and no tracked entity
    /// passes from one call to another.
    /// </summary>
    public class ReportingDAL
    {
        /// <summary>
        /// gets the payment group report data from the database optimized for payment method breakdown reporting
        /// </summary>
        public static async Task<List<PaymentGroup>> PaymentGroups(DateTime p_FromDate, DateTime p_ToDate,
            OrderTypeEnum? orderType = null)
        {
            // Groups the payments of matching orders by payment type, giving one PaymentGroup per
            // type that has at least one payment in the range; any error gives an empty list.
            try
            {
                using (var db = new DataContext())
                {
                    // Use raw SQL for better performance in reporting scenarios
                    string orderTypeFilter = orderType.HasValue ? "AND O.OrderType = @OrderType" : "";

                    // Both bounds are always bound here, since this method takes non-nullable
                    // dates, unlike the other date filters in this class.
                    var parameters = new List<SqlParameter>
                    {
                        new SqlParameter("@FromDate", p_FromDate),
                        new SqlParameter("@ToDate", p_ToDate)
                    };
                    if (orderType.HasValue)
                    {
                        // The enum is sent as its integer value, which is what the O.OrderType
                        // comparison in the SQL receives.
                        parameters.Add(new SqlParameter("@OrderType", (int)orderType.Value));
                    }
                    
                    // For payment type Id 1 the order's Change is subtracted, so a payment of
                    // 20.00 on an order with 5.00 change counts as 15.00; other types count their
                    // full Amount. ISNULL turns a null per-row result into 0 before summing.
                    // BETWEEN includes both ends, so an order stamped exactly at @ToDate is
                    // counted.
                    var query = $@"
                        SELECT 
                            PT.Id AS PaymentTypeId,
                            COUNT(OP.Id) AS PaymentCount,
                            Name AS PaymentTypeName,
                            SUM(ISNULL((CASE WHEN PT.Id = 1 THEN OP.Amount - O.Change ELSE OP.Amount END), 0)) AS TotalPaymentAmount
                        FROM OrderPayments OP
                        INNER JOIN PaymentTypes PT ON PT.Id = OP.PaymentTypeId
                        INNER JOIN Orders O ON O.Id = OP.OrderId
                        WHERE O.CreationDate BETWEEN @FromDate 
                            AND @ToDate
                            AND O.IsDeleted = 0 
                            AND O.IsCanceled = 0 
                            AND O.IsHold = 0 
                            {orderTypeFilter}
                        GROUP BY PT.Id, PT.Name";
                    
                    // FromSqlRaw maps result columns to PaymentGroup by name, so the aliases
                    // PaymentTypeId, PaymentCount, PaymentTypeName and TotalPaymentAmount must
                    // keep matching that type's mapped properties.
                    return await db.PaymentGroups
                        .FromSqlRaw(query, parameters.ToArray())
                        .ToListAsync();
                }
            }
            catch (Exception ex)
            {
                // The error is shown and an empty list is returned, so the report shows no payment
                // rows instead of failing.
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<PaymentGroup>();
            }
        }


        /// <summary>
        /// gets the orders with all details optimized for Product Sales and Payment Summary reports
        /// </summary>
        public static async Task<List<Order>> GetOrdersWithDetails(DateTime? p_FromDate = null, DateTime? p_ToDate = null,
            bool? p_DiscountOnly = null, string selectedSuperCategory = null, OrderTypeEnum? orderType = null)
        {
            try
            {
                // Delegates to OptimizedReportingDAL with the caller's filters followed by the
                // fixed arguments 500 and 1, then turns the returned DTOs back into Order graphs.
                var orderData = await OptimizedReportingDAL.GetOrdersWithFullDetails(
                    p_FromDate, p_ToDate, p_DiscountOnly, selectedSuperCategory, orderType, 500, 1);
                
                return ConvertReportDTOsToOrders(orderData);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // A failure in either the optimized call or the conversion is shown, then the full
                // EF query runs with the same filters. That fallback returns an empty list if it
                // fails too.
                return await GetOrdersWithDetails_Original(p_FromDate, p_ToDate, p_DiscountOnly, selectedSuperCategory, orderType);
            }
        }

        /// <summary>
        /// gets the orders with product details for Daily Product Sales report
        /// </summary>
        public static async Task<List<Order>> GetOrdersWithProductDetails(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null, bool? p_DiscountOnly = null, string selectedSuperCategory = null)
        {
            try
            {
                using (var db = new DataContext())
                {
                    // The timeout is in seconds, so this query may run for up to five minutes
                    // before the provider aborts it.
                    db.Database.SetCommandTimeout(300);
                    IQueryable<Order> query = db.Orders;

                    // The date filter applies only when both bounds are given; with one missing,
                    // orders from all dates are returned. Both bounds are inclusive.
                    if (p_FromDate.HasValue && p_ToDate.HasValue)
                    {
                        query = query.Where(x => x.CreationDate >= Convert.ToDateTime(p_FromDate) &&
                        x.CreationDate <= Convert.ToDateTime(p_ToDate));
                    }

                    // Convert.ToBoolean on a null bool? returns false, so null and false both
                    // leave orders with and without a discount in the result.
                    if (Convert.ToBoolean(p_DiscountOnly))
                    {
                        query = query.Where(x => x.Discount != 0);
                    }

                    query = query.Where(x => x.IsDeleted == false);
                    query = query.Where(x => x.IsCanceled == false);
                    // Loads each order's detail groups, their lines, each line's product and that
                    // product's category, so callers can walk this graph after the context is
                    // disposed. Where calls placed before or after the Include do not change which
                    // orders are returned.
                    query = query.Include(x => x.OrderDetailGroups)
                        .ThenInclude(x => x.OrderDetails)
                        .ThenInclude(x => x.Product)
                        .ThenInclude(x => x.Category);
                    query = query.Where(x => x.IsHold == false);

                    double total = 0;
                    var list = await query.ToListAsync();
                    foreach (var item in list)
                    {
                        foreach (var g in item.OrderDetailGroups)
                        {
                            foreach (var d in g.OrderDetails)
                            {
                                total = total + d.VatTotal;
                            }
                        }
                    }

                    // Navigations not named in the Include chain above are not loaded into the
                    // returned orders.
                    return list;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// gets the orders report data from the database (original method for backward compatibility)
        /// </summary>
        public static async Task<List<Order>> GetOrders(DateTime? p_FromDate = null, DateTime? p_ToDate = null,
            OrderTypeEnum? orderType = null)
        {
            try
            {
                using (var db = new DataContext())
                {
                    // Loads orders with only Customer, Driver and User attached. Unlike
                    // GetOrdersWithProductDetails, it takes an optional order type and has no
                    // discount filter.
                    IQueryable<Order> query = db.Orders;

                    if (p_FromDate.HasValue && p_ToDate.HasValue)
                    {
                        query = query.Where(x => x.CreationDate >= Convert.ToDateTime(p_FromDate) &&
                        x.CreationDate <= Convert.ToDateTime(p_ToDate));
                    }

                    if (orderType.HasValue)
                    {
                        // orderType.Value is captured by the lambda and sent as a query parameter
                        // when EF translates the filter.
                        query = query.Where(x => x.OrderType == orderType.Value);
                    }

                    query = query.Where(x => x.IsDeleted == false);
                    query = query.Where(x => x.IsCanceled == false);
                    query = query.Include(x => x.Customer).Include(x => x.Driver).Include(x => x.User);
                    query = query.Where(x => x.IsHold == false);

                    double total = 0;
                    var list = await query.ToListAsync();
                    foreach (var item in list)
                    {
                        foreach (var g in item.OrderDetailGroups)
                        {
                            foreach (var d in g.OrderDetails)
                            {
                                total = total + d.VatTotal;
                            }
                        }
                    }

                    return list;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Optimized method using raw SQL for better performance with large datasets
        /// </summary>
        public static async Task<List<Order>> GetOrdersRaw(DateTime? fromDate = null, DateTime? toDate = null, OrderTypeEnum? orderType = null)
        {
            // This method has no try/catch, so a database or mapping error reaches the caller
            // instead of giving an empty list.
            var db = new DataContext();
            
            // FromSqlRaw needs the result set to supply a column for each property the Order
            // mapping reads, so a newly mapped Order property has to be added to this list. The
            // base WHERE already drops deleted, canceled and held orders, which is why every
            // appended condition starts with AND.
            var sqlBuilder = new StringBuilder(@"
        SELECT 
            [Id]
      ,[CreationDate]
      ,[Total]
      ,[Discount]
      ,[DeliverOn]
      ,[IsDeleted]
      ,[Change]
      ,[DeliveryCharges]
      ,[DueAmount]
      ,[NetTotal]
      ,[TotalPaid]
      ,[IsDeliveryOn]
      ,[VatTotal]
      ,[CustomerId]
      ,[OrderType]
      ,[OrderStatus]
      ,[AssignedToDriverAt]
      ,[DriverId]
      ,[CashAmount]
      ,[AddOnTotal]
      ,[UserId]
      ,[CollectionType]
      ,[AuthCode]
      ,[CardSchemeName]
      ,[IsCardTransaction]
      ,[PrimaryAccountNumber]
      ,[TransactionType]
      ,[RegisterId]
      ,[DailyUniqueId]
      ,[PagerNumber]
      ,[IsCanceled]
      ,[NumberOfPeople]
      ,[ServiceCharges]
      ,[ShiftId]
      ,[OrderPrepareStatus]
      ,[IsHold]
      ,[LineDiscount]
      ,[OrderDiscount]
      ,[WebID]
      ,[IsRefund]
      ,[OriginalOrderId]
      ,[OrderGuid]
      ,[AzpiralInfo]
      ,[OrderTime]
      ,[WorldpayXml]
      ,[Tip]
      ,[IsUpdated]
      ,[IsInEditMode]
      ,[CustomerName]
      ,[DeliveredBy]
      ,[IsSplit]
      ,[GatewayPaymentId]
      ,[TeyaRefundStatus]
      ,[IsRemotePrint]
      ,[IsRemoteOrderPrint]
      ,[IsRemotePrintKitchen]
      ,[IsRemotePrintOrderLabel]
      ,[RemoteEatInReceipts]
      ,[RemoteTakeAwayReceipts]
      ,[RemoteCollectionReceipts]
      ,[RemoteDeliveryReceipts]
      ,[CustomerAddress]
      ,[CustomerPhoneNo]
      ,[OrderCustomerName]
      ,[OrderPaymentName]
      ,[OrderTableNumber]
      ,[UserName]
      ,[IsSyncd]
       FROM [dbo].[Orders]
        WHERE IsDeleted = 0 AND IsCanceled = 0 AND IsHold = 0
    ");

            var parameters = new List<SqlParameter>();

            // Both dates are needed for the date condition. BETWEEN makes the range inclusive,
            // matching the >= and <= filters in the LINQ methods.
            if (fromDate.HasValue && toDate.HasValue)
            {
                sqlBuilder.Append(" AND CreationDate BETWEEN @FromDate AND @ToDate");
                parameters.Add(new SqlParameter("@FromDate", fromDate.Value));
                parameters.Add(new SqlParameter("@ToDate", toDate.Value));
            }

            if (orderType.HasValue)
            {
                sqlBuilder.Append(" AND OrderType = @OrderType");
                parameters.Add(new SqlParameter("@OrderType", (int)orderType.Value));
            }

            // ORDER BY goes last, after all optional conditions, because SQL requires it after
            // WHERE; results come newest first.
            sqlBuilder.Append(" ORDER BY CreationDate DESC");

            // AsNoTracking returns detached Order objects. Nothing is included, so their related
            // entities and collections are not loaded.
            return await db.Orders.FromSqlRaw(sqlBuilder.ToString(), parameters.ToArray()).AsNoTracking().ToListAsync();
        }

        /// <summary>
        /// gets the products report data from the database optimized for Products report
        /// </summary>
        public static async Task<List<Product>> GetProducts(int? p_ProductId = null, bool? p_ShowZeroStock = null)
        {
            try
            {
                // The optimized call returns ProductReportDTO rows, which are rebuilt into Product
                // entities with their Category attached.
                var productData = await OptimizedReportingDAL.GetProductsForReporting(p_ProductId, p_ShowZeroStock);
                return ConvertReportDTOsToProducts(productData);
            }
            catch (Exception ex)
            {
                // The failure is shown to the user before the fallback query runs with the same
                // two arguments.
                GlobalModels.FoundExceptionUI(ex, true);
                // Fallback to original method if optimized query fails
                return await GetProducts_Original(p_ProductId, p_ShowZeroStock);
            }
        }

        /// <summary>
        /// Plain EF fallback for GetProducts: non-deleted products with their Category. Only an
        /// explicit false for p_ShowZeroStock drops products whose Stock is exactly 0; null and
        /// true both keep them. Errors give an empty list.
        /// </summary>
        private static async Task<List<Product>> GetProducts_Original(int? p_ProductId = null, bool? p_ShowZeroStock = null)
        {
            try
            {
                using (var db = new DataContext())
                {
                    IQueryable<Product> query = db.Products;
                    query = query.Where(x => x.IsDeleted == false);

                    if (p_ShowZeroStock.HasValue)
                    {
                        if (p_ShowZeroStock == false)
                        {
                            query = query.Where(x => x.Stock != 0);
                        }
                    }

                    query = query.Include(x => x.Category);
                    return await query.ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Product>();
            }
        }

        /// <summary>
        /// Rebuilds detached Product objects from report rows. A Category is attached only when
        /// CategoryName is non-empty, and a null CategoryId then becomes Id 0. For example, a row
        /// with a null CategoryId named "Drinks" gets Category Id 0 named Drinks, while a row
        /// without a name gets a null Category even if CategoryId is set.
        /// </summary>
        private static List<Product> ConvertReportDTOsToProducts(List<ProductReportDTO> reportData)
        {
            var products = new List<Product>();
            foreach (var dto in reportData)
            {
                var product = new Product
                {
                    Id = dto.Id,
                    Name = dto.Name,
                    CategoryId = dto.CategoryId,
                    DefaultPrice = dto.DefaultPrice,
                    Stock = dto.Stock,
                    IsDeleted = dto.IsDeleted,
                    Category = !string.IsNullOrEmpty(dto.CategoryName) ? new Category
                    {
                        Id = dto.CategoryId ?? 0,
                        Name = dto.CategoryName,
                        SuperCategory = dto.CategorySuperCategory
                    } : null
                };
                products.Add(product);
            }
            return products;
        }

        /// <summary>
        /// gets the cash pickups report data from the database
        /// </summary>
        public static async Task<List<CashPickup>> GetCashPickups(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null)
        {
            try
            {
                using (var db = new DataContext())
                {
                    // Non-deleted cash pickups with their User, Register and Shift, filtered on
                    // CreationTime only when both bounds are given. ToDate is used as passed, so a
                    // ToDate at midnight leaves out pickups made later that day, unlike the
                    // clock-in fallback below.
                    IQueryable<CashPickup> query = db.CashPickups;
                    query = query.Where(x => x.IsDeleted == false);
                    if (p_FromDate.HasValue && p_ToDate.HasValue)
                    {
                        query = query.Where(x => x.CreationTime >= Convert.ToDateTime(p_FromDate) &&
                        x.CreationTime <= Convert.ToDateTime(p_ToDate));
                    }
                    query = query.Include(x => x.User).Include(x => x.Register).Include(x => x.Shift);
                    return await query.ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<CashPickup>();
            }
        }

        /// <summary>
        /// gets the clock in outs report data from the database optimized for employee hours reports
        /// </summary>
        public static async Task<List<ClockInOut>> GetClockInOuts(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null)
        {
            try
            {
                // The optimized DTO query runs first. An empty result also triggers the fallback,
                // so a range with no clock-ins at all costs two queries and the fallback's
                // filtering decides the returned list.
                var clockInOutData = await OptimizedReportingDAL.GetClockInOutsForReporting(p_FromDate, p_ToDate);

                var result = ConvertReportDTOsToClockInOuts(clockInOutData);
                if (result.Count == 0)
                {
                    return await GetClockInOuts_Original(p_FromDate, p_ToDate);
                }

                return result;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // Fallback to original method if optimized query fails
                return await GetClockInOuts_Original(p_FromDate, p_ToDate);
            }
        }

        /// <summary>
        /// EF fallback for clock-ins: non-deleted rows with their User, filtered on ClockInTime
        /// only. A shift that clocks in before FromDate is therefore left out even if it ends
        /// inside the range.
        /// </summary>
        private static async Task<List<ClockInOut>> GetClockInOuts_Original(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null)
        {
            try
            {
                using (var db = new DataContext())
                {
                    IQueryable<ClockInOut> query = db.ClockInOuts;
                    query = query.Where(x => x.IsDeleted == false);
                    if (p_FromDate.HasValue && p_ToDate.HasValue)
                    {
                        // The end bound moves to one second before the next day's start. A ToDate
                        // at midnight becomes 23:59:59 the same day, so the whole last day is
                        // included. A ToDate already carrying a time, say 10:00, extends to
                        // 09:59:59 the following day.
                        DateTime endDate = Convert.ToDateTime(p_ToDate).AddDays(1).AddSeconds(-1);
                        query = query.Where(x => x.ClockInTime >= Convert.ToDateTime(p_FromDate) &&
                        x.ClockInTime <= endDate);
                    }
                    query = query.Include(x => x.User);
                    return await query.ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<ClockInOut>();
            }
        }

        /// <summary>
        /// Rebuilds detached ClockInOut objects from report rows. A User is attached only when
        /// UserName is non-empty, a null UserId becomes Id 0, and the user's other properties stay
        /// at their defaults.
        /// </summary>
        private static List<ClockInOut> ConvertReportDTOsToClockInOuts(List<ClockInOutReportDTO> reportData)
        {
            var clockInOuts = new List<ClockInOut>();
            foreach (var dto in reportData)
            {
                var clockInOut = new ClockInOut
                {
                    Id = dto.Id,
                    UserId = dto.UserId,
                    ClockInTime = dto.ClockInTime,
                    ClockOutTime = dto.ClockOutTime,
                    IsDeleted = dto.IsDeleted,
                    User = !string.IsNullOrEmpty(dto.UserName) ? new User
                    {
                        Id = dto.UserId ?? 0,
                        Name = dto.UserName
                    } : null
                };
                clockInOuts.Add(clockInOut);
            }
            return clockInOuts;
        }

        /// <summary>
        /// Original method kept as fallback for compatibility
        /// </summary>
        private static async Task<List<Order>> GetOrdersWithDetails_Original(DateTime? p_FromDate = null,
            DateTime? p_ToDate = null, bool? p_DiscountOnly = null, string selectedSuperCategory = null,
            OrderTypeEnum? orderType = null)
        {
            // Full EF form of GetOrdersWithDetails, reached only when the optimized path throws.
            // It applies the same date, discount and order-type filters and allows 400 seconds for
            // the larger query.
            try
            {
                using (var db = new DataContext())
                {
                    db.Database.SetCommandTimeout(400);
                    IQueryable<Order> query = db.Orders;

                    // Apply filters
                    if (p_FromDate.HasValue && p_ToDate.HasValue)
                    {
                        query = query.Where(x => x.CreationDate >= Convert.ToDateTime(p_FromDate) &&
                        x.CreationDate <= Convert.ToDateTime(p_ToDate));
                    }

                    if (Convert.ToBoolean(p_DiscountOnly))
                    {
                        query = query.Where(x => x.Discount != 0);
                    }

                    // Filter by order type if specified
                    if (orderType.HasValue)
                    {
                        query = query.Where(x => x.OrderType == orderType.Value);
                    }

                    query = query.Where(x => x.IsDeleted == false);
                    query = query.Where(x => x.IsCanceled == false);

                    // Loads customer, driver and user, each line with its product and category,
                    // each line's add-ons with their types, payments with their type, and tables
                    // in one query. The two chains starting at OrderDetailGroups share that root,
                    // so EF loads the groups and lines once and adds both branches to them.
                    query = query.Include(x => x.Customer)
                        .Include(x => x.Driver)
                        .Include(x => x.User)
                        .Include(x => x.OrderDetailGroups)
                            .ThenInclude(x => x.OrderDetails)
                            .ThenInclude(x => x.Product)
                            .ThenInclude(x => x.Category)
                        .Include(x => x.OrderDetailGroups)
                            .ThenInclude(x => x.OrderDetails)
                            .ThenInclude(x => x.OrderAddOns)
                            .ThenInclude(x => x.AddOn)
                            .ThenInclude(x => x.AddOnType)
                        .Include(x => x.OrderPayments)
                            .ThenInclude(x => x.PaymentType)
                        .Include(x => x.OrderTables)
                            .ThenInclude(x => x.Table);


                    // The superCategory filter that follows first reads the matching category Ids
                    // into memory with ToList, a separate round trip. It then keeps orders where
                    // at least one line's product is in those categories, and those orders still
                    // carry all their lines, not only the matching ones. A product with a null
                    // CategoryId is tested as category 0. If no category has that superCategory,
                    // the Id list is empty and no order matches.
                    query = query.Where(x => x.IsHold == false);

                    // Apply superCategory filter on the query
                    if (!string.IsNullOrEmpty(selectedSuperCategory))
                    {
                        // Get category IDs for the selected superCategory
                        var selectedCategories = db.Categorys
                            .Where(cat => cat.SuperCategory == selectedSuperCategory)
                            .Select(cat => cat.Id)
                            .ToList();

                        // Filter orders to only include those that have products in the selected categories
                        query = query.Where(x => x.OrderDetailGroups.Any(odg => 
                            odg.OrderDetails.Any(od => selectedCategories.Contains(od.Product.CategoryId ?? 0))));
                    }

                    return await query.ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Order>();
            }
        }

        /// <summary>
        /// Converts optimized DTOs back to Order entities for compatibility with existing report classes
        /// </summary>
        private static List<Order> ConvertReportDTOsToOrders(List<OrderReportDTO> reportData)
        {
            // Builds detached Order graphs shaped like the EF include chain, except that all lines
            // of an order go into a single OrderDetailGroup whose Id is the order's own Id. Code
            // that counts groups or reads group Ids therefore sees one group per order. Related
            // objects carry only the Ids and names the DTO supplies; their other properties stay
            // at defaults.
            var orders = new List<Order>();
            foreach (var dto in reportData)
            {
                // Customer, Driver and User are created only when the DTO has a non-empty name for
                // them, and a missing Id then becomes 0; a null NumberOfPeople also becomes 0.
                var order = new Order
                {
                    Id = dto.Id,
                    CreationDate = dto.CreationDate,
                    Total = dto.Total,
                    Discount = dto.Discount,
                    NetTotal = dto.NetTotal,
                    VatTotal = dto.VatTotal,
                    AddOnTotal = dto.AddOnTotal,
                    DeliveryCharges = dto.DeliveryCharges,
                    ServiceCharges = dto.ServiceCharges,
                    Tip = dto.Tip,
                    OrderType = dto.OrderType,
                    NumberOfPeople = dto.NumberOfPeople ?? 0,
                    IsCanceled = dto.IsCanceled,
                    IsHold = dto.IsHold,
                    DriverId = dto.DriverId,
                    Customer = !string.IsNullOrEmpty(dto.CustomerName) ? new Customer { Id = dto.CustomerId ?? 0, Name = dto.CustomerName } : null,
                    Driver = !string.IsNullOrEmpty(dto.DriverName) ? new Driver { Id = dto.DriverId ?? 0, Name = dto.DriverName } : null,
                    User = !string.IsNullOrEmpty(dto.UserName) ? new User { Id = dto.UserId ?? 0, Name = dto.UserName } : null
                };
                order.IsDeleted = dto.IsDeleted;

                // Convert order details
                var orderDetailGroups = new TrulyObservableCollection<OrderDetailGroup>();
                // An order without lines gets an empty OrderDetailGroups collection, not a group
                // holding no lines, so loops over groups see nothing for it.
                if (dto.OrderDetails.Any())
                {
                    var orderDetailGroup = new OrderDetailGroup
                    {
                        Id = dto.Id,
                        OrderDetails = new TrulyObservableCollection<OrderDetail>()
                    };

                    foreach (var detailDto in dto.OrderDetails)
                    {
                        // A Product is attached only when ProductId has a value, and its Category
                        // only when CategoryId has one. Unlike ConvertReportDTOsToProducts, an
                        // empty category name still yields a Category here.
                        var orderDetail = new OrderDetail
                        {
                            Id = detailDto.Id,
                            ProductId = detailDto.ProductId,
                            Quantity = detailDto.Quantity,
                            Price = detailDto.Price,
                            Total = detailDto.Total,
                            NetTotal = detailDto.NetTotal,
                            VatTotal = detailDto.VatTotal,
                            AddOnTotal = detailDto.AddOnTotal,
                            Discount = detailDto.Discount,
                            DiscountTotal = detailDto.DiscountTotal,
                            Vat = detailDto.Vat,
                            Description = detailDto.Description,
                            SpecialInstructions = detailDto.SpecialInstructions,
                            Product = detailDto.ProductId.HasValue ? new Product
                            {
                                Id = detailDto.ProductId.Value,
                                Name = detailDto.ProductName,
                                CategoryId = detailDto.CategoryId,
                                Category = detailDto.CategoryId.HasValue ? new Category
                                {
                                    Id = detailDto.CategoryId.Value,
                                    Name = detailDto.CategoryName,
                                    SuperCategory = detailDto.CategorySuperCategory
                                } : null
                            } : null
                        };

                        // Convert add-ons
                        var orderAddOns = new ObservableCollection<OrderAddOn>();
                        // An add-on without AddOnId gets no AddOn object. AddOnType carries only a
                        // name and is created only when AddOnTypeName is non-empty.
                        foreach (var addOnDto in detailDto.OrderAddOns)
                        {
                            var orderAddOn = new OrderAddOn
                            {
                                Id = addOnDto.Id,
                                AddOnId = addOnDto.AddOnId,
                                Quantity = addOnDto.Quantity,
                                Price = addOnDto.Price,
                                Total = addOnDto.Total,
                                AddOn = addOnDto.AddOnId.HasValue ? new AddOn
                                {
                                    Id = addOnDto.AddOnId.Value,
                                    Name = addOnDto.AddOnName,
                                    AddOnType = !string.IsNullOrEmpty(addOnDto.AddOnTypeName) ? new AddOnType
                                    {
                                        Name = addOnDto.AddOnTypeName
                                    } : null
                                } : null
                            };
                            orderAddOns.Add(orderAddOn);
                        }
                        orderDetail.OrderAddOns = orderAddOns;

                        orderDetailGroup.OrderDetails.Add(orderDetail);
                    }

                    orderDetailGroups.Add(orderDetailGroup);
                }

                order.OrderDetailGroups = orderDetailGroups;

                // Convert payments
                var orderPayments = new TrulyObservableCollection<OrderPayment>();
                // Every payment gets a PaymentType built from the DTO even when its name is empty,
                // so PaymentType is never null in this output.
                foreach (var paymentDto in dto.OrderPayments)
                {
                    var payment = new OrderPayment
                    {
                        Id = paymentDto.Id,
                        PaymentTypeId = paymentDto.PaymentTypeId,
                        Amount = paymentDto.Amount,
                        PaymentType = new PaymentType
                        {
                            Id = paymentDto.PaymentTypeId,
                            Name = paymentDto.PaymentTypeName
                        }
                    };
                    orderPayments.Add(payment);
                }
                order.OrderPayments = orderPayments;

                // Convert tables
                var orderTables = new TrulyObservableCollection<OrderTable>();
                // Table is attached only when TableId has a value, and its Location only when
                // LocationName is non-empty; that Location gets a name but no Id.
                foreach (var tableDto in dto.OrderTables)
                {
                    var orderTable = new OrderTable
                    {
                        Id = tableDto.Id,
                        TableId = tableDto.TableId,
                        Table = tableDto.TableId.HasValue ? new Table
                        {
                            Id = tableDto.TableId.Value,
                            Name = tableDto.TableName,
                            Location = !string.IsNullOrEmpty(tableDto.LocationName) ? new Location
                            {
                                Name = tableDto.LocationName
                            } : null
                        } : null
                    };
                    orderTables.Add(orderTable);
                }
                order.OrderTables = orderTables;
                orders.Add(order);
            }

            return orders;
        }
    }
}
