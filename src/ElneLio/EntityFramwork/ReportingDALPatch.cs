/*
 * Loads orders for reports through OptimizedReportingDAL.GetOrdersForReporting and turns the
 * returned OrderReportDTO rows into Order objects, so callers receive the same entity type either
 * way. If that call throws, the exception goes to GlobalModels.FoundExceptionUI and the same
 * filters run again as an EF Core LINQ query over ctx.Orders. The converter builds detached Order
 * objects that hold only scalar totals and flags, plus small Customer, Driver and User objects
 * carrying just an id and a name.
 */
using Common;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// Patch methods for ReportingDAL to use optimized queries
    /// These methods maintain the same interface as the original methods
    /// </summary>
    public static class ReportingDALPatch
    {
        /// <summary>
        /// Optimized version of GetOrdersWithDetails that uses raw SQL and DTOs
        /// Maintains the same interface as the original method
        /// </summary>
        public static async Task<List<Order>> GetOrdersWithDetailsOptimized(DateTime? p_FromDate = null, DateTime? p_ToDate = null,
            bool? p_DiscountOnly = null, string selectedSuperCategory = null, OrderTypeEnum? orderType = null)
        {
            // All five filter arguments are forwarded unchanged; the literal values 500 and 1 are
            // fixed here and have no counterpart in the fallback query.
            try
            {
                // Use optimized query that returns DTOs
                var reportOrders = await OptimizedReportingDAL.GetOrdersForReporting(p_FromDate, p_ToDate, p_DiscountOnly, 
                    selectedSuperCategory, orderType, 500, 1);

                // Convert DTOs to Order entities for backward compatibility
                return ConvertReportDTOsToOrders(reportOrders);
            }
            catch (Exception ex)
            {
                // The error is reported first and then the fallback is awaited; an exception
                // inside the fallback's query is caught there and ends in an empty list.
                GlobalModels.FoundExceptionUI(ex, true);
                
                // Fallback to original method if optimized version fails
                return await GetOrdersWithDetails_OriginalEF(p_FromDate, p_ToDate, p_DiscountOnly, 
                    selectedSuperCategory, orderType);
            }
        }

        /// <summary>
        /// Original EF-based method as fallback
        /// </summary>
        private static async Task<List<Order>> GetOrdersWithDetails_OriginalEF(DateTime? p_FromDate = null, DateTime? p_ToDate = null,
            bool? p_DiscountOnly = null, string selectedSuperCategory = null, OrderTypeEnum? orderType = null)
        {
            try
            {
                using (var ctx = new EntityFramework.DataContext())
                {
                    // SetCommandTimeout takes seconds, so queries on this context may run up to
                    // 400 seconds.
                    ctx.Database.SetCommandTimeout(400);
                    
                    var query = ctx.Orders.AsQueryable();

                    // The date range applies only when both bounds are given; with just one, no
                    // date filter is used. Both ends are inclusive, so a ToDate at midnight drops
                    // orders from 14:00 that same day.
                    if (p_FromDate != null && p_ToDate != null)
                    {
                        query = query.Where(x => x.CreationDate >= p_FromDate && x.CreationDate <= p_ToDate);
                    }

                    // Null and false both mean no discount filter; only true keeps orders whose
                    // Discount is non-zero, negative values included.
                    if (p_DiscountOnly == true)
                    {
                        query = query.Where(x => x.Discount != 0);
                    }

                    if (orderType != null)
                    {
                        query = query.Where(x => x.OrderType == orderType);
                    }

                    // Deleted, canceled and held orders are excluded whatever the other arguments
                    // are.
                    query = query.Where(x => x.IsDeleted == false && x.IsCanceled == false && x.IsHold == false);

                    // For super category filtering, get the selected categories first
                    if (!string.IsNullOrEmpty(selectedSuperCategory))
                    {
                        // Category ids are loaded into memory first with ToList, so the order
                        // filter below only tests each product's CategoryId against a fixed id
                        // list.
                        var selectedCategories = ctx.Categorys
                            .Where(cat => cat.SuperCategory == selectedSuperCategory)
                            .Select(cat => cat.Id)
                            .ToList();
                        
                        // An order matches if any detail in any of its groups has a product in the
                        // selected categories. A null CategoryId is compared as 0, and when no
                        // category has the given super category the id list is empty and no order
                        // matches.
                        query = query.Where(x => x.OrderDetailGroups.Any(odg => odg.OrderDetails.Any(od => selectedCategories.Contains(od.Product.CategoryId ?? 0))));
                    }

                    // The query runs here, before the using block disposes the context; no Include
                    // is applied.
                    return await query.ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // An empty list here looks the same to callers as a date range with no orders.
                return new List<Order>();
            }
        }

        /// <summary>
        /// Convert report DTOs to Order entities for backward compatibility
        /// </summary>
        private static List<Order> ConvertReportDTOsToOrders(List<OrderReportDTO> reportData)
        {
            var orders = new List<Order>();
            
            foreach (var reportOrder in reportData)
            {
                // Only scalar fields are copied: a null NumberOfPeople becomes 0, and the DTO's
                // OrderDetails, OrderPayments and OrderTables lists are not copied.
                var order = new Order
                {
                    Id = reportOrder.Id,
                    CreationDate = reportOrder.CreationDate,
                    Total = reportOrder.Total,
                    Discount = reportOrder.Discount,
                    NetTotal = reportOrder.NetTotal,
                    VatTotal = reportOrder.VatTotal,
                    AddOnTotal = reportOrder.AddOnTotal,
                    DeliveryCharges = reportOrder.DeliveryCharges,
                    ServiceCharges = reportOrder.ServiceCharges,
                    Tip = reportOrder.Tip,
                    OrderType = reportOrder.OrderType,
                    DriverId = reportOrder.DriverId,
                    NumberOfPeople = reportOrder.NumberOfPeople ?? 0,
                    IsDeleted = reportOrder.IsDeleted,
                    IsCanceled = reportOrder.IsCanceled,
                    IsHold = reportOrder.IsHold
                };

                // Set related entities
                if (!string.IsNullOrEmpty(reportOrder.CustomerName))
                {
                    // A Customer is attached only when a name is present; a null CustomerId
                    // becomes Id 0, so a named customer without an id gets Id 0.
                    order.Customer = new Customer
                    {
                        Id = reportOrder.CustomerId ?? 0,
                        Name = reportOrder.CustomerName
                    };
                }
                // The driver follows the same rule: it is set only when DriverName is non-empty,
                // and a missing DriverId maps to 0.
                if (!string.IsNullOrEmpty(reportOrder.DriverName))
                {
                    order.Driver = new Driver
                    {
                        Id = reportOrder.DriverId ?? 0,
                        Name = reportOrder.DriverName
                    };
                }
                if (!string.IsNullOrEmpty(reportOrder.UserName))
                {
                    order.User = new User
                    {
                        Id = reportOrder.UserId ?? 0,
                        Name = reportOrder.UserName
                    };
                }

                orders.Add(order);
            }
            
            // The result keeps the order of reportData, one Order per DTO.
            return orders;
        }
    }
}
