/*
 * Reads and replaces ExcelAddressInfo rows, optionally narrowed to one post code. Writes use bulk
 * operations from EFCore.BulkExtensions, which bypass the change tracker. Reads filter in the
 * database and then sort in memory. Calling DeleteAll and then Insert replaces every stored row.
 * Here removals are physical, not soft.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;
using System.Linq;
using EFCore.BulkExtensions;
using Microsoft.EntityFrameworkCore;
namespace ElneLio.EntityFramwork
{
    public class ExcelAddressInfoDAL
    {
        public static async Task<List<ExcelAddressInfo>> GetExcelAddressInfos(string p_PostCode = null)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    IQueryable<ExcelAddressInfo> query = context.ExcelAddressInfos;
                    // Only null skips this filter. An empty string still filters and matches rows
                    // whose PostCode equals it.
                    if (p_PostCode != null)
                        query = query.Where(x => x.PostCode == p_PostCode);
                    // Both filters are composed into one query, so the database returns only
                    // non-deleted rows for the chosen post code.
                    query = query.Where(x => x.IsDeleted == false);
                    // Rows are ordered by door number, then by flat number. Sorting runs in
                    // memory after loading.
                    var data_table = (await query.ToListAsync()).OrderBy(x => x.IntDoorNumber).ThenBy(x => x.IntFlatNumber).ToList();
                    return data_table;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return new List<ExcelAddressInfo>();
            }
        }
        public static async Task<bool> Insert(List<ExcelAddressInfo> p_ExcelAddressInfos)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // The whole list is written in a single bulk operation without entity
                    // tracking. True is returned only when that call completes without an
                    // exception.
                    await context.BulkInsertAsync(p_ExcelAddressInfos);
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return false;
            }
        }
        public static async Task<bool> DeleteAll()
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // Removes every row, including rows already flagged IsDeleted, with one delete
                    // statement run in the database without loading the entities.
                    await context.ExcelAddressInfos.BatchDeleteAsync();
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return false;
            }
        }
    }
}
