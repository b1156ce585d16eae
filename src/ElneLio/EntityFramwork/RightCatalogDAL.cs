using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Data.Entities;

using Microsoft.EntityFrameworkCore;

namespace ElneLio.EntityFramwork
{
    /// <summary>
    /// DAL class for RightCatalog entities
    /// </summary>
    public class RightCatalogDAL
    {
        /// <summary>
        /// Get all right catalogs from the database
        /// </summary>
        /// <returns>List of RightCatalog entities</returns>
        public static async Task<List<RightCatalog>> GetRightCatalogs()
        {
            try
            {
                using (var ctx = new EntityFramework.DataContext())
                {
                    // Soft-deleted entries are left out; the list is read without any ordering.
                    return await ctx.RightCatalogs.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // Errors give an empty list, so the caller sees no rights rather than an
                // exception.
                return new List<RightCatalog>();
            }
        }
    }
}
