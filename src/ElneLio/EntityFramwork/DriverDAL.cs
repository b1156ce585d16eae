/*
 * Stores Driver records with Entity Framework Core. Deleted drivers are hidden from the list but
 * kept in the table through the IsDeleted flag. Each call uses a short-lived DataContext. Caught
 * exceptions go to GlobalModels.FoundExceptionUI and come back as null or an empty list. Update
 * and Delete find the stored row by Id and overwrite its columns from the passed Driver, so that
 * object should be fully filled in.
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
using ElneLio.Services;
namespace ElneLio.EntityFramwork
{
    public class DriverDAL
    {
        /// <summary>
        /// Lists only drivers whose IsDeleted is false. A failure yields an empty list, the same as
        /// having no drivers.
        /// </summary>
        public static async Task<List<Driver>> GetDrivers()
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await context.Drivers.Where(x => x.IsDeleted == false).ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return new List<Driver>();
            }
        }
        /// <summary>
        /// Deleted drivers are still returned by id. On error this gives null.
        /// </summary>
        public static async Task<Driver> GetDriverById(int p_Id)
        {
            try
            {
                using (DataContext context = new DataContext())
                    return (await context.Drivers.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<Driver> Insert(Driver p_Driver)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // Add marks the driver as new, and SaveChangesAsync sends the INSERT. Any
                    // store-generated key is written back onto p_Driver.
                    context.Set<Driver>().Add(p_Driver);
                    await context.SaveChangesAsync();
                    return p_Driver;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<Driver> Update(Driver p_Driver)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // With a new context this Find always queries the database by primary key. A
                    // null result means the id does not exist, and the method returns null.
                    var data_row = context.Drivers.Find(p_Driver.Id);  //find if exists
                    if (data_row == null) //if not, return
                        return null;
                    // The stored row takes every matching property value from p_Driver. A property
                    // left at its default on p_Driver overwrites the stored value.
                    context.Entry(data_row).CurrentValues.SetValues(p_Driver);
                    await context.SaveChangesAsync();
                    return p_Driver;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<Driver> Delete(Driver p_Driver)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var data_row = context.Drivers.Find(p_Driver.Id);  //find if exists
                    if (data_row == null) //if not, return
                        return null;
                    // Delete is a soft delete: the row stays in the table, and only IsDeleted
                    // (plus any other values that differ on p_Driver) is saved.
                    p_Driver.IsDeleted = true;
                    context.Entry(data_row).CurrentValues.SetValues(p_Driver);
                    await context.SaveChangesAsync();
                    return p_Driver;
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
