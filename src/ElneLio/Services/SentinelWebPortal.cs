/*
 * Pushes records from the local database to the web portal. Each Sync method opens its own
 * DataContext and loads, without tracking, the rows whose Id is in the given list. It hands them
 * to PostAsync, which serialises them as JSON and passes the request to SendAsync. SendAsync adds
 * the authorization header, sends the request through GlobalModels and throws on any unsuccessful
 * answer. Every public method catches that exception, so callers see at most a false from
 * SyncOrdersOnline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RestSharp;

namespace ElneLio.Services
{
    /// <summary>
    /// Pushes changed records to the web portal (address: see GlobalModels.ExecuteRequestAsync).
    /// The DALs start these calls without awaiting them, so a failure is logged through
    /// GlobalModels.FoundExceptionUI and never thrown.
    /// </summary>
    public static class SentinelWebPortal
    {
        #region Sync

        /// <summary>
        /// Entity Framework Core turns p_Ids.Contains into an IN filter. Nothing checks the count,
        /// so an empty list still runs the query and posts an empty JSON array.
        /// </summary>
        public static async Task SyncMenusOnline(List<int> p_Ids)
        {
            try
            {
                // The await sits inside the using statement, so the context is disposed only after
                // the post has finished.
                using (DataContext context = new DataContext())
                    await PostAsync("/api/Menu/sync", await context.Menus.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task SyncCategorysOnline(List<int> p_Ids)
        {
            try
            {
                using (DataContext context = new DataContext())
                    await PostAsync("/api/Category/sync", await context.Categorys.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task SyncProductsOnline(List<int> p_Ids)
        {
            try
            {
                using (DataContext context = new DataContext())
                    await PostAsync("/api/Product/sync", await context.Products.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task SyncAddOnTypesOnline(List<int> p_Ids)
        {
            try
            {
                using (DataContext context = new DataContext())
                    await PostAsync("/api/AddOnType/sync", await context.AddOnTypes.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task SyncAddOnsOnline(List<int> p_Ids)
        {
            try
            {
                using (DataContext context = new DataContext())
                    await PostAsync("/api/AddOn/sync", await context.AddOns.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task SyncCustomersOnline(List<int> p_Ids)
        {
            try
            {
                // The Include loads each customer's CustomerAddresss, so the addresses travel
                // inside each customer's JSON.
                using (DataContext context = new DataContext())
                    await PostAsync("/api/Customer/sync", await context.Customers.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).Include(x => x.CustomerAddresss).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task SyncClockInOutsOnline(List<int> p_Ids)
        {
            try
            {
                using (DataContext context = new DataContext())
                    await PostAsync("/api/ClockInOut/sync", await context.ClockInOuts.AsNoTracking().Where(x => p_Ids.Contains(x.Id)).ToListAsync());
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        /// <summary>
        /// Sends each order with its lines, add-ons, payments and tables.
        /// </summary>
        public static async Task<bool> SyncOrdersOnline(List<int> p_Ids)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // The ThenInclude chain goes order, then detail groups, then details, then
                    // add-ons. Payments and tables start again from the order with their own
                    // Include calls.
                    var orders = await context.Orders.AsNoTracking().Where(x => p_Ids.Contains(x.Id))
                        .Include(x => x.OrderDetailGroups).ThenInclude(x => x.OrderDetails).ThenInclude(x => x.OrderAddOns)
                        .Include(x => x.OrderPayments)
                        .Include(x => x.OrderTables)
                        .ToListAsync();
                    // If no id matches, an empty array is still posted and true is still returned.
                    await PostAsync("/api/Order/sync", orders);
                    // True only means the portal answered with success, because SendAsync throws
                    // on any other answer.
                    return true;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                // False covers every failure: the database query, a missing WebApiBaseAddress
                // (ExecuteRequestAsync throws) or an unsuccessful answer.
                return false;
            }
        }

        #endregion

        #region Delete and status

        /// <summary>
        /// p_Path names the record as the portal does, e.g. "products/12".
        /// </summary>
        public static async Task DeleteProductOnline(string p_Path)
        {
            try
            {
                // For example, "products/12" becomes the resource "/api/products/12". No body is
                // sent.
                await SendAsync(new RestRequest("/api/" + p_Path, Method.DELETE));
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        public static async Task UpdateOrderStatus(UpdateOrderRequest p_Request)
        {
            try
            {
                // With default serialiser settings the body is
                // {"Orders":[{"OrderID":…,"StatusID":…}]}, so several status changes travel in one
                // call.
                await PostAsync("/api/Order/status", p_Request);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Not async: it returns SendAsync's task directly. An exception from building the request
        /// is thrown at the call itself, which every caller makes inside its try block.
        /// </summary>
        private static Task PostAsync(string p_Resource, object p_Body)
        {
            RestRequest request = new RestRequest(p_Resource, Method.POST);
            // Entity graphs loaded with Include can point back to their parents. Ignore skips a
            // reference to an object already being written instead of throwing a loop error.
            request.AddParameter("application/json", JsonConvert.SerializeObject(p_Body, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }), ParameterType.RequestBody);
            return SendAsync(request);
        }

        /// <summary>
        /// Header first, then execute. ExecuteRequestAsync sends the request exactly as it receives
        /// it, so the header must already be on it.
        /// </summary>
        private static async Task SendAsync(RestRequest p_Request)
        {
            await GlobalModels.AddAuthorizationHeader(p_Request);
            IRestResponse response = await GlobalModels.ExecuteRequestAsync(p_Request);
            // IsSuccessful is false both for a non-2xx status and when no response was completed.
            // The message then carries RestSharp's error text.
            if (!response.IsSuccessful)
            {
                throw new Exception($"Web portal call {p_Request.Resource} failed: {(int)response.StatusCode} {response.ErrorMessage}");
            }
        }

        #endregion
    }

    /// <summary>
    /// Order status changes sent to the web portal.
    /// </summary>
    public class UpdateOrderRequest
    {
        /// <summary>
        /// Each entry pairs one order id with its new status id.
        /// </summary>
        public List<UpdateOrderRequestDetail> Orders { get; set; }
    }

    public class UpdateOrderRequestDetail
    {
        public int OrderID { get; set; }
        public int StatusID { get; set; }
    }
}
