/*
 * Reads reporting data from SQL Server with Dapper and returns lists of report DTOs or a
 * dictionary of order statistics. Each public method opens its own connection and starts from a
 * fixed set of exclusion conditions. It adds optional filters as parameters and joins them with
 * AND into one WHERE clause. On any exception it reports through GlobalModels.FoundExceptionUI and
 * returns an empty collection instead of throwing. GetOrdersWithFullDetails fetches orders first,
 * then fills child lists on a second connection inside one transaction, and each loader uses a
 * session temp table of ids that it creates, joins against and drops on that same connection.
 */
#region Using Directives

using Data.Entities;
using Dapper;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// Optimized Data Access Layer for Reporting Module
    /// Uses single queries with JOINs for optimal performance
    /// </summary>
    public static class OptimizedReportingDAL
    {
        #region Connection Management

        /// <summary>
        /// Gets the database connection string
        /// </summary>
        private static string GetConnectionString()
        {
            // Use the existing database setting from GlobalModels
            if (GlobalModels.DatabaseSetting == null)
                return "Server=.\\SQLExpress;Database=Brimerio;User=sa;Password=<password>;";

            // When a database setting is present the connection string is built from it; the
            // literal above is used only while that setting is null.
            return GlobalModels.ConnectionString(GlobalModels.DatabaseSetting);
        }

        /// <summary>
        /// Creates a temporary table for bulk operations
        /// </summary>
        private static async Task<string> CreateTempTableWithIds(SqlConnection connection, IEnumerable<int> ids, SqlTransaction transaction = null, string tempTableName = null)
        {
            // Use GUID for unique temp table name to avoid conflicts
            tempTableName = tempTableName ?? "#TempIds_" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // Create temporary table for IDs
            var createTempTableSql = "CREATE TABLE " + tempTableName + " (Id INT NOT NULL)";

            // The '#' prefix makes this a local temp table, visible only to this connection's
            // session, so every later query, bulk copy and DROP must use the same connection and
            // transaction. The table is created before the empty check so callers can always join
            // against it and drop it.
            await connection.ExecuteAsync(createTempTableSql, transaction: transaction);

            // With no ids the table stays empty, the caller's INNER JOIN returns no rows, and the
            // loaders then give every parent an empty list.
            if (!ids.Any()) return tempTableName;

            // Create DataTable for bulk insert
            var dataTable = new DataTable();
            // The DataTable column is named "Id" so it matches both the temp table column and the
            // mapping added below.
            dataTable.Columns.Add("Id", typeof(int));

            foreach (var id in ids)
            {
                dataTable.Rows.Add(id);
            }

            // Use SqlBulkCopy for fast insertion
            using var bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, transaction)
            {
                DestinationTableName = tempTableName
            };

            bulkCopy.ColumnMappings.Add("Id", "Id");
            // The transaction handed to the SqlBulkCopy constructor makes the insert run inside
            // the caller's open transaction on this connection rather than outside it.
            await bulkCopy.WriteToServerAsync(dataTable);

            // The generated name is returned because callers splice it into their JOIN and into
            // the DROP TABLE statement.
            return tempTableName;
        }

        #endregion

        #region Order Reporting Methods

        /// <summary>
        /// Gets orders for reporting with optimized single query using JOINs
        /// </summary>
        public static async Task<List<OrderReportDTO>> GetOrdersForReporting(
            DateTime? fromDate = null,
            DateTime? toDate = null,
            bool? discountOnly = null,
            string? selectedSuperCategory = null,
            OrderTypeEnum? orderType = null,
            int pageSize = 1000,
            int pageNumber = 1)
        {
            try
            {
                // The using declaration disposes the connection when the try block exits, on both
                // the normal and the exception path.
                using var connection = new SqlConnection(GetConnectionString());
                await connection.OpenAsync();

                // Every query excludes deleted, canceled and held orders; optional filters are
                // appended to this list and the whole list is joined with AND.
                var whereConditions = new List<string> { "o.IsDeleted = 0", "o.IsCanceled = 0", "o.IsHold = 0" };
                var parameters = new DynamicParameters();

                // Date filtering
                if (fromDate.HasValue && toDate.HasValue)
                {
                    // Dates are filtered only when both bounds are given, and one bound alone is
                    // ignored. Both bounds are inclusive against the full CreationDate, so a
                    // toDate at midnight excludes orders placed later that day.
                    whereConditions.Add("o.CreationDate >= @FromDate AND o.CreationDate <= @ToDate");
                    parameters.Add("@FromDate", fromDate.Value);
                    parameters.Add("@ToDate", toDate.Value);
                }

                // Discount filtering
                if (discountOnly == true)
                {
                    // Only true adds the filter; null and false both return orders with or without
                    // a discount.
                    whereConditions.Add("o.Discount > 0");
                }

                // Order type filtering
                if (orderType.HasValue)
                {
                    whereConditions.Add("o.OrderType = @OrderType");
                    // The enum is passed as its integer value to match the OrderType column.
                    parameters.Add("@OrderType", (int)orderType.Value);
                }

                // SuperCategory filtering
                var superCategoryJoin = "";
                if (!string.IsNullOrEmpty(selectedSuperCategory))
                {
                    // The fragment begins with AND so it can follow the joined WHERE conditions
                    // directly. EXISTS returns each order once, however many of its items are in
                    // the super category, where a plain join would repeat the order row per match.
                    superCategoryJoin = @"
                        AND EXISTS (
                            SELECT 1 FROM OrderDetailGroups odg
                            INNER JOIN OrderDetails od ON odg.Id = od.OrderDetailGroupId
                            INNER JOIN Products p ON od.ProductId = p.Id
                            INNER JOIN Categorys c ON p.CategoryId = c.Id
                            WHERE odg.OrderId = o.Id AND c.SuperCategory = @SuperCategory
                        )";
                    // The super category is sent as a parameter, not spliced into the SQL text.
                    parameters.Add("@SuperCategory", selectedSuperCategory);
                }

                // Single optimized query using JOINs
                var sql = $@"
                    SELECT 
                        o.Id,
                        o.CreationDate,
                        o.Total,
                        o.Discount,
                        o.NetTotal,
                        o.VatTotal,
                        o.AddOnTotal,
                        o.DeliveryCharges,
                        o.ServiceCharges,
                        o.Tip,
                        o.OrderType,
                        o.CustomerId,
                        o.DriverId,
                        o.UserId,
                        o.NumberOfPeople,
                        o.IsDeleted,
                        o.IsCanceled,
                        o.IsHold,
                        c.Name as CustomerName,
                        d.Name as DriverName,
                        u.Name as UserName
                    FROM Orders o
                    LEFT JOIN Customers c ON o.CustomerId = c.Id
                    LEFT JOIN Drivers d ON o.DriverId = d.Id  
                    LEFT JOIN Users u ON o.UserId = u.Id
                    WHERE {string.Join(" AND ", whereConditions)}
                    {superCategoryJoin}
                    ORDER BY o.CreationDate DESC
                     ";


                // Dapper maps columns to OrderReportDTO by name, which is why the joined names are
                // aliased. The LEFT JOINs keep orders with no customer, driver or user and give
                // them null names, and the child collections are not filled here.
                var orders = await connection.QueryAsync<OrderReportDTO>(sql, parameters);
                var ordersList = orders.ToList();

                
                return ordersList;
            }
            catch (Exception ex)
            {
                // The error is reported here and the caller gets an empty list, which looks the
                // same as a query with no matches.
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<OrderReportDTO>();
            }
        }

        /// <summary>
        /// Gets orders with all related data using optimized batch loading
        /// </summary>
        public static async Task<List<OrderReportDTO>> GetOrdersWithFullDetails(
            DateTime? fromDate = null,
            DateTime? toDate = null,
            bool? discountOnly = null,
            string? selectedSuperCategory = null,
            OrderTypeEnum? orderType = null,
            int pageSize = 100,
            int pageNumber = 1)
        {
            try
            {
                // Get main orders
                var orders = await GetOrdersForReporting(fromDate, toDate, discountOnly, selectedSuperCategory, orderType, pageSize, pageNumber);

                // When GetOrdersForReporting failed, it has already reported and returned an empty
                // list, so this early return also covers that case.
                if (!orders.Any()) return orders;

                // The same id list is passed to each loader, and each builds its own temp table
                // from it.
                var orderIds = orders.Select(o => o.Id).ToList();

                using var connection = new SqlConnection(GetConnectionString());
                await connection.OpenAsync();

                // One transaction spans the temp table creation, bulk copies, selects and drops of
                // both loaders.
                using var transaction = connection.BeginTransaction();

                try
                {
                    // The loaders are awaited one after another because they share one connection
                    // and transaction. Each one replaces a child list on every order object in
                    // place.
                    await LoadOrderDetails(connection, transaction, orders, orderIds);
                    await LoadOrderPayments(connection, transaction, orders, orderIds);

                    transaction.Commit();
                    return orders;
                }
                catch
                {
                    // After rollback the exception goes to the outer catch, which reports it and
                    // returns an empty list, discarding the orders that were already loaded.
                    transaction.Rollback();
                    throw;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<OrderReportDTO>();
            }
        }



        /// <summary>
        /// Details link to an order only through OrderDetailGroups, so the query joins that table
        /// and selects odg.OrderId to group the rows by order.
        /// </summary>
        private static async Task LoadOrderDetails(SqlConnection connection, SqlTransaction transaction, List<OrderReportDTO> orders, List<int> orderIds)
        {
            // Create temporary table for better performance
            var tempTableName = await CreateTempTableWithIds(connection, orderIds, transaction);

            var sql = @"
                SELECT 
                    od.Id,
                    od.OrderDetailGroupId,
                    odg.OrderId,
                    od.ProductId,
                    p.Name as ProductName,
                    p.CategoryId,
                    c.Name as CategoryName,
                    c.SuperCategory as CategorySuperCategory,
                    od.Quantity,
                    od.Price,
                    od.Total,
                    od.NetTotal,
                    od.VatTotal,
                    od.AddOnTotal,
                    od.Discount,
                    od.DiscountTotal,
                    od.Vat,
                    od.Description,
                    od.SpecialInstructions
                FROM OrderDetails od
                INNER JOIN OrderDetailGroups odg ON od.OrderDetailGroupId = odg.Id
                INNER JOIN " + tempTableName + @" t ON odg.OrderId = t.Id
                LEFT JOIN Products p ON od.ProductId = p.Id
                LEFT JOIN Categorys c ON p.CategoryId = c.Id";

            // The query needs no parameters because the ids reach it through the temp table join.
            var orderDetailsRaw = await connection.QueryAsync<OrderDetailReportDTO>(sql, transaction: transaction);
            var orderDetailsList = orderDetailsRaw.ToList();

            // Group and assign in one operation
            var orderDetailsLookup = orderDetailsList
                .GroupBy(od => od.OrderId)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Every order ends up with a non-null list. For ids 5 and 7 with detail rows only for
            // 5, order 5 gets its rows and order 7 gets an empty list.
            foreach (var order in orders)
            {
                if (orderDetailsLookup.TryGetValue(order.Id, out var details))
                {
                    order.OrderDetails = details;
                }
                else
                {
                    order.OrderDetails = new List<OrderDetailReportDTO>();
                }
            }

            // The temp table is dropped on the same transaction once its rows have been read.
            await connection.ExecuteAsync("DROP TABLE " + tempTableName, transaction: transaction);
        }

        /// <summary>
        /// Follows the same temp table pattern one level down, keyed by order detail Id instead of
        /// order Id. The ids passed must be the Ids of the given detail objects, or those details
        /// receive empty add-on lists.
        /// </summary>
        private static async Task LoadOrderAddOns(SqlConnection connection, SqlTransaction transaction, IEnumerable<OrderDetailReportDTO> orderDetails, List<int> orderDetailIds)
        {
            var tempTableName = await CreateTempTableWithIds(connection, orderDetailIds, transaction);

            var sql = @"
                SELECT 
                    oa.Id,
                    oa.OrderDetailId,
                    oa.AddOnId,
                    a.Name as AddOnName,
                    at.Name as AddOnTypeName,
                    oa.Quantity,
                    oa.Price,
                    oa.Total
                FROM OrderAddOns oa
                INNER JOIN " + tempTableName + @" t ON oa.OrderDetailId = t.Id
                LEFT JOIN AddOns a ON oa.AddOnId = a.Id
                LEFT JOIN AddOnTypes at ON a.AddOnTypeId = at.Id";

            // Add-ons with no AddOns or AddOnTypes row are kept by the LEFT JOINs, with null
            // names.
            var orderAddOnsRaw = await connection.QueryAsync<OrderAddOnReportDTO>(sql, transaction: transaction);
            var orderAddOnsList = orderAddOnsRaw.ToList();

            var orderAddOnsLookup = orderAddOnsList
                .GroupBy(a => a.OrderDetailId)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Each detail gets either its grouped add-ons or an empty list, never null.
            foreach (var orderDetail in orderDetails)
            {
                if (orderAddOnsLookup.TryGetValue(orderDetail.Id, out var addOns))
                {
                    orderDetail.OrderAddOns = addOns;
                }
                else
                {
                    orderDetail.OrderAddOns = new List<OrderAddOnReportDTO>();
                }
            }

            await connection.ExecuteAsync("DROP TABLE " + tempTableName, transaction: transaction);
        }

        /// <summary>
        /// Fills OrderPayments for each order. Because PaymentTypes is joined with INNER JOIN, a
        /// payment whose type row is missing is left out of the result.
        /// </summary>
        private static async Task LoadOrderPayments(SqlConnection connection, SqlTransaction transaction, List<OrderReportDTO> orders, List<int> orderIds)
        {
            var tempTableName = await CreateTempTableWithIds(connection, orderIds, transaction);

            var sql = @"
                SELECT 
                    op.Id,
                    op.OrderId,
                    op.PaymentTypeId,
                    pt.Name as PaymentTypeName,
                    op.Amount
                FROM OrderPayments op
                INNER JOIN " + tempTableName + @" t ON op.OrderId = t.Id
                INNER JOIN PaymentTypes pt ON op.PaymentTypeId = pt.Id";

            var paymentsRaw = await connection.QueryAsync<OrderPaymentReportDTO>(sql, transaction: transaction);
            var paymentsList = paymentsRaw.ToList();

            var paymentsLookup = paymentsList
                .GroupBy(p => p.OrderId)
                .ToDictionary(g => g.Key, g => g.ToList());

            foreach (var order in orders)
            {
                // An order with no payment rows gets an empty list.
                if (paymentsLookup.TryGetValue(order.Id, out var payments))
                {
                    order.OrderPayments = payments;
                }
                else
                {
                    order.OrderPayments = new List<OrderPaymentReportDTO>();
                }
            }

            await connection.ExecuteAsync("DROP TABLE " + tempTableName, transaction: transaction);
        }

        /// <summary>
        /// Applies the same create, join, group and drop sequence to fill OrderTables for each
        /// order. In this query the temp table carries the alias t.
        /// </summary>
        private static async Task LoadOrderTables(SqlConnection connection, SqlTransaction transaction, List<OrderReportDTO> orders, List<int> orderIds)
        {
            var tempTableName = await CreateTempTableWithIds(connection, orderIds, transaction);

            var sql = @"
                SELECT 
                    ot.Id,
                    ot.OrderId,
                    ot.TableId,
                    t.Name as TableName,
                    
                FROM OrderTables ot
                INNER JOIN " + tempTableName + @" t ON ot.OrderId = t.Id
                LEFT JOIN Tables tb ON ot.TableId = tb.Id
                LEFT JOIN Locations l ON tb.LocationId = l.Id";

            var orderTablesRaw = await connection.QueryAsync<OrderTableReportDTO>(sql, transaction: transaction);
            var orderTablesList = orderTablesRaw.ToList();

            var orderTablesLookup = orderTablesList
                .GroupBy(t => t.OrderId)
                .ToDictionary(g => g.Key, g => g.ToList());

            foreach (var order in orders)
            {
                // Orders with no table rows receive an empty list.
                if (orderTablesLookup.TryGetValue(order.Id, out var tables))
                {
                    order.OrderTables = tables;
                }
                else
                {
                    order.OrderTables = new List<OrderTableReportDTO>();
                }
            }

            await connection.ExecuteAsync("DROP TABLE " + tempTableName, transaction: transaction);
        }

        #endregion

        #region Clock In/Out Reporting Methods

        /// <summary>
        /// Gets clock in/out records for reporting with optimized query
        /// </summary>
        public static async Task<List<ClockInOutReportDTO>> GetClockInOutsForReporting(
            DateTime? fromDate = null,
            DateTime? toDate = null)
        {
            try
            {
                // Each call opens and disposes its own connection.
                using var connection = new SqlConnection(GetConnectionString());
                await connection.OpenAsync();

                // Only records not marked deleted are returned.
                var whereConditions = new List<string> { "c.IsDeleted = 0" };
                var parameters = new DynamicParameters();

                // Date filtering
                if (fromDate.HasValue && toDate.HasValue)
                {
                    // Extend the end bound by one day less one second
                    var endDateInclusive = toDate.Value.AddDays(1).AddSeconds(-1);
                    // For example, a toDate at midnight becomes 23:59:59 on the same day, so every
                    // clock-in on that day is included. This holds when toDate carries no time of
                    // day.
                    whereConditions.Add("c.ClockInTime >= @FromDate AND c.ClockInTime <= @EndDate");
                    parameters.Add("@FromDate", fromDate.Value);
                    parameters.Add("@EndDate", endDateInclusive);
                }

                var sql = $@"
                    SELECT 
                        c.Id,
                        c.UserId,
                        u.Name as UserName,
                        c.ClockInTime,
                        c.ClockOutTime,
                        c.IsDeleted
                    FROM ClockInOuts c
                    LEFT JOIN Users u ON c.UserId = u.Id
                    WHERE {string.Join(" AND ", whereConditions)}
                    ORDER BY c.ClockInTime DESC";

                // The LEFT JOIN keeps records whose user is missing, with a null UserName, and
                // newest clock-ins come first.
                var result = await connection.QueryAsync<ClockInOutReportDTO>(sql, parameters);
                return result.ToList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<ClockInOutReportDTO>();
            }
        }

        #endregion

        #region Product Reporting Methods

        /// <summary>
        /// Gets products for reporting with optimized query
        /// </summary>
        public static async Task<List<ProductReportDTO>> GetProductsForReporting(
            int? productId = null,
            bool? showZeroStock = null)
        {
            try
            {
                using var connection = new SqlConnection(GetConnectionString());
                await connection.OpenAsync();

                var whereConditions = new List<string> { "p.IsDeleted = 0" };
                var parameters = new DynamicParameters();

                // A given productId narrows the result to at most that one product.
                if (productId.HasValue)
                {
                    whereConditions.Add("p.Id = @ProductId");
                    parameters.Add("@ProductId", productId.Value);
                }

                // Only false adds the stock filter; null and true both include products whose
                // stock is zero or below.
                if (showZeroStock == false)
                {
                    whereConditions.Add("p.Stock > 0");
                }

                var sql = $@"
                    SELECT 
                        p.Id,
                        p.Name,
                        p.CategoryId,
                        c.Name as CategoryName,
                        c.SuperCategory as CategorySuperCategory,
                        p.DefaultPrice,
                        p.Stock,
                        p.IsDeleted
                    FROM Products p
                    LEFT JOIN Categorys c ON p.CategoryId = c.Id
                    WHERE {string.Join(" AND ", whereConditions)}
                    ORDER BY p.Name";

                // Rows come back sorted by product name, and the category fields are null where no
                // category row matches.
                var result = await connection.QueryAsync<ProductReportDTO>(sql, parameters);
                return result.ToList();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<ProductReportDTO>();
            }
        }

        #endregion

        #region Statistics Methods

        /// <summary>
        /// Gets order statistics for dashboard
        /// </summary>
        public static async Task<Dictionary<string, object>> GetOrderStatistics(
            DateTime? fromDate = null,
            DateTime? toDate = null,
            OrderTypeEnum? orderType = null)
        {
            try
            {
                using var connection = new SqlConnection(GetConnectionString());
                await connection.OpenAsync();

                // Column names are unqualified because this query reads the Orders table alone.
                var whereConditions = new List<string> { "IsDeleted = 0", "IsCanceled = 0", "IsHold = 0" };
                var parameters = new DynamicParameters();

                if (fromDate.HasValue && toDate.HasValue)
                {
                    whereConditions.Add("CreationDate >= @FromDate AND CreationDate <= @ToDate");
                    parameters.Add("@FromDate", fromDate.Value);
                    parameters.Add("@ToDate", toDate.Value);
                }

                if (orderType.HasValue)
                {
                    whereConditions.Add("OrderType = @OrderType");
                    parameters.Add("@OrderType", (int)orderType.Value);
                }

                var sql = $@"
                    SELECT 
                        COUNT(*) as TotalOrders,
                        SUM(NetTotal) as TotalSales,
                        AVG(NetTotal) as AverageOrderValue,
                        SUM(Discount) as TotalDiscounts,
                        SUM(VatTotal) as TotalVAT,
                        MIN(CreationDate) as FirstOrderDate,
                        MAX(CreationDate) as LastOrderDate
                    FROM Orders 
                    WHERE {string.Join(" AND ", whereConditions)}";

                // The result is a dynamic row. Over zero matching orders COUNT gives 0, while SUM,
                // AVG, MIN and MAX give NULL, which the defaults below replace.
                var result = await connection.QueryFirstOrDefaultAsync(sql, parameters);

                // The count defaults to the int 0, the money totals to the double 0.0, and the two
                // dates are left null when no order matched.
                return new Dictionary<string, object>
                {
                    ["TotalOrders"] = result?.TotalOrders ?? 0,
                    ["TotalSales"] = result?.TotalSales ?? 0.0,
                    ["AverageOrderValue"] = result?.AverageOrderValue ?? 0.0,
                    ["TotalDiscounts"] = result?.TotalDiscounts ?? 0.0,
                    ["TotalVAT"] = result?.TotalVAT ?? 0.0,
                    ["FirstOrderDate"] = result?.FirstOrderDate,
                    ["LastOrderDate"] = result?.LastOrderDate
                };
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On failure the dictionary has no keys at all, so callers must check a key is
                // present before reading it.
                return new Dictionary<string, object>();
            }
        }

        #endregion
    }
}
