using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;
using EFCore.BulkExtensions;
using Microsoft.EntityFrameworkCore;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// Z report logs: each row closes a sales period (FromDate to CreationDate) and keeps the
    /// float and the totals printed on its report. Period totals count orders that are not
    /// deleted, cancelled or on hold, as the sale summary does.
    /// </summary>
    public class ZReportLogDAL
    {
        #region Logs

        /// <summary>
        /// The newest log, or null when there is none or on error.
        /// </summary>
        public static async Task<ZReportLog> GetLastZReportLog()
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await context.ZReportLogs.Where(x => x.IsDeleted == false).OrderByDescending(x => x.CreationDate).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }

        public static async Task<List<ZReportLog>> GetZReportLogs()
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await context.ZReportLogs.Where(x => x.IsDeleted == false).OrderBy(x => x.CreationDate).ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return new List<ZReportLog>();
            }
        }

        public static async Task<ZReportLog> Insert(ZReportLog p_ZReportLog)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    context.ZReportLogs.Add(p_ZReportLog);
                    await context.SaveChangesAsync();
                    return p_ZReportLog;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        /// <summary>
        /// Removes every log, so the next Z report starts a fresh period.
        /// </summary>
        public static async Task<bool> DeleteAll()
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    await context.ZReportLogs.BatchDeleteAsync();
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return false;
            }
        }

        #endregion

        #region Totals stored on the last log

        /// <summary>
        /// Copies the till float (FloatCounts) onto the newest log.
        /// </summary>
        public static async Task<ZReportLog> UpdateFloatAmount()
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var lastZReportLog = await context.ZReportLogs.Where(x => x.IsDeleted == false).OrderByDescending(x => x.CreationDate).FirstOrDefaultAsync();
                    if (lastZReportLog == null)
                        return null;
                    var floatCount = await context.FloatCounts.Where(x => x.IsDeleted == false).FirstOrDefaultAsync();
                    lastZReportLog.FloatCount = floatCount == null ? 0 : floatCount.FloatAmount;
                    await context.SaveChangesAsync();
                    return lastZReportLog;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }

        public static async Task<ZReportLog> UpdateTotalNumberofPeople(DateTime p_FromDate, DateTime p_ToDate)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var lastZReportLog = await context.ZReportLogs.Where(x => x.IsDeleted == false).OrderByDescending(x => x.CreationDate).FirstOrDefaultAsync();
                    if (lastZReportLog == null)
                        return null;
                    lastZReportLog.TotalNumberOfPeople = await GetOrders(context, p_FromDate, p_ToDate).SumAsync(x => x.NumberOfPeople);
                    await context.SaveChangesAsync();
                    return lastZReportLog;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }

        /// <summary>
        /// Sums the period's service charges and stores the sum on the newest log.
        /// </summary>
        public static async Task<double> GetTotalServiceChargesAsync(DateTime p_FromDate, DateTime p_ToDate)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var total = await GetOrders(context, p_FromDate, p_ToDate).SumAsync(x => x.ServiceCharges);
                    var lastZReportLog = await context.ZReportLogs.Where(x => x.IsDeleted == false).OrderByDescending(x => x.CreationDate).FirstOrDefaultAsync();
                    if (lastZReportLog != null)
                    {
                        lastZReportLog.ServiceCharges = total;
                        await context.SaveChangesAsync();
                    }
                    return total;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return 0;
            }
        }

        /// <summary>
        /// Sums the period's order discounts and stores the sum on the newest log.
        /// </summary>
        public static async Task<double> GetTotalOrderDiscountsAsync(DateTime p_FromDate, DateTime p_ToDate)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var total = await GetOrders(context, p_FromDate, p_ToDate).SumAsync(x => x.Discount);
                    var lastZReportLog = await context.ZReportLogs.Where(x => x.IsDeleted == false).OrderByDescending(x => x.CreationDate).FirstOrDefaultAsync();
                    if (lastZReportLog != null)
                    {
                        lastZReportLog.TotalDiscounts = total;
                        await context.SaveChangesAsync();
                    }
                    return total;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return 0;
            }
        }

        #endregion

        #region X and custom report totals (nothing stored)

        /// <summary>
        /// The X report period starts at the last Z log's creation time when there is one,
        /// otherwise at p_FromDate.
        /// </summary>
        public static Task<int> CalculateTotalNumberOfPeopleForXReportAsync(DateTime p_FromDate, DateTime p_ToDate, DateTime? p_LastZReportDate)
        {
            return CalculateTotalNumberOfPeopleForCustomReportAsync(p_LastZReportDate ?? p_FromDate, p_ToDate);
        }

        public static Task<double> CalculateTotalServiceChargesForXReportAsync(DateTime p_FromDate, DateTime p_ToDate, DateTime? p_LastZReportDate)
        {
            return CalculateTotalServiceChargesForCustomReportAsync(p_LastZReportDate ?? p_FromDate, p_ToDate);
        }

        public static Task<double> CalculateTotalOrderDiscountsForXReportAsync(DateTime p_FromDate, DateTime p_ToDate, DateTime? p_LastZReportDate)
        {
            return CalculateTotalOrderDiscountsForCustomReportAsync(p_LastZReportDate ?? p_FromDate, p_ToDate);
        }

        public static async Task<int> CalculateTotalNumberOfPeopleForCustomReportAsync(DateTime p_FromDate, DateTime p_ToDate)
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await GetOrders(context, p_FromDate, p_ToDate).SumAsync(x => x.NumberOfPeople);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return 0;
            }
        }

        public static async Task<double> CalculateTotalServiceChargesForCustomReportAsync(DateTime p_FromDate, DateTime p_ToDate)
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await GetOrders(context, p_FromDate, p_ToDate).SumAsync(x => x.ServiceCharges);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return 0;
            }
        }

        public static async Task<double> CalculateTotalOrderDiscountsForCustomReportAsync(DateTime p_FromDate, DateTime p_ToDate)
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await GetOrders(context, p_FromDate, p_ToDate).SumAsync(x => x.Discount);
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return 0;
            }
        }

        #endregion

        #region Private Methods

        private static IQueryable<Order> GetOrders(DataContext p_Context, DateTime p_FromDate, DateTime p_ToDate)
        {
            return p_Context.Orders.Where(x => x.IsDeleted == false && x.IsCanceled == false && x.IsHold == false && x.CreationDate >= p_FromDate && x.CreationDate <= p_ToDate);
        }

        #endregion
    }
}
