/*
 * Manages Location records with Entity Framework Core. Deleted locations stay in the table with
 * IsDeleted set and are left out of the list. Every method creates and disposes its own
 * DataContext, so entities returned to the caller are no longer tracked. Exceptions are passed to
 * GlobalModels.FoundExceptionUI and turned into null or an empty list. Update and Delete look the
 * row up by Id before copying the caller's values onto it.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
namespace ElneLio.EntityFramwork
{
    public class LocationDAL
    {
        /// <summary>
        /// Only locations whose IsDeleted is false are listed. An error returns an empty list,
        /// which callers cannot tell apart from having no locations.
        /// </summary>
        public static async Task<List<Location>> GetLocations()
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await context.Locations.Where(x => x.IsDeleted == false).ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return new List<Location>();
            }
        }
        /// <summary>
        /// No IsDeleted filter, so deleted locations are still found by id. On error null is
        /// returned.
        /// </summary>
        public static async Task<Location> GetLocationById(int p_Id)
        {
            try
            {
                using (DataContext context = new DataContext())
                    return (await context.Locations.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<Location> Insert(Location p_Location)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // Set<Location>() reaches the same table as context.Locations. After
                    // SaveChangesAsync, any key generated by the store is written back onto
                    // p_Location.
                    context.Set<Location>().Add(p_Location);
                    await context.SaveChangesAsync();
                    return p_Location;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<Location> Update(Location p_Location)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // Find queries the database here because the new context tracks nothing yet. A
                    // missing id makes the method return null before anything is saved.
                    var data_row = context.Locations.Find(p_Location.Id);  //find if exists
                    if (data_row == null) //if not, return
                        return null;
                    // Property values are copied from p_Location onto the tracked row by name, and
                    // only the values that differ are sent in the UPDATE.
                    context.Entry(data_row).CurrentValues.SetValues(p_Location);
                    await context.SaveChangesAsync();
                    return p_Location;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<Location> Delete(Location p_Location)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var data_row = context.Locations.Find(p_Location.Id);  //find if exists
                    if (data_row == null) //if not, return
                        return null;
                    // The passed object is flagged before copying, so IsDeleted is saved along
                    // with any other values that differ. The caller's instance stays flagged even
                    // if the save fails.
                    p_Location.IsDeleted = true;
                    context.Entry(data_row).CurrentValues.SetValues(p_Location);
                    await context.SaveChangesAsync();
                    return p_Location;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
    }
}
