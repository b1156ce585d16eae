/*
 * Reads and writes DeliveryChargeByPostCode rows through Entity Framework Core, and marks rows as
 * deleted through the IsDeleted flag instead of removing them. Each method opens its own
 * DataContext and disposes it before returning, so no tracked state is shared between calls. Every
 * caught exception is passed to GlobalModels.FoundExceptionUI and becomes a fallback return value
 * instead of being rethrown, so callers must check for null or empty results. Update and Delete
 * load the stored row by Id and then copy the caller's values onto it, so the passed object must
 * carry every column, not only the changed ones.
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
    public class DeliveryChargeByPostCodeDAL
    {
        /// <summary>
        /// Returns only rows whose IsDeleted is false. On error it returns an empty list, so an
        /// empty result can mean either no rows or a failure.
        /// </summary>
        public static async Task<List<DeliveryChargeByPostCode>> GetDeliveryChargeByPostCodes()
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await context.DeliveryChargeByPostCodes.Where(x => x.IsDeleted == false).ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return new List<DeliveryChargeByPostCode>();
            }
        }
        /// <summary>
        /// No IsDeleted filter here, so a soft-deleted row is still found by id. No match gives
        /// null, but an error gives a new object with default values rather than null.
        /// </summary>
        public static async Task<DeliveryChargeByPostCode> GetDeliveryChargeByPostCodeById(int p_Id)
        {
            try
            {
                using (DataContext context = new DataContext())
                    return (await context.DeliveryChargeByPostCodes.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return new DeliveryChargeByPostCode();
            }
        }
        public static async Task<DeliveryChargeByPostCode> Insert(DeliveryChargeByPostCode p_DeliveryChargeByPostCode)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // If the key is generated by the store, EF Core writes it back onto this same
                    // instance during the save, which is why the instance itself is returned.
                    context.Set<DeliveryChargeByPostCode>().Add(p_DeliveryChargeByPostCode);
                    await context.SaveChangesAsync();
                    return p_DeliveryChargeByPostCode;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<DeliveryChargeByPostCode> Update(DeliveryChargeByPostCode p_DeliveryChargeByPostCode)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // Find checks the context's tracked entities first, and a fresh context tracks
                    // none, so this is always a database lookup by primary key.
                    var data_row = context.DeliveryChargeByPostCodes.Find(p_DeliveryChargeByPostCode.Id);  //find if exists
                    if (data_row == null) //if not, return
                        return null;
                    // SetValues copies the caller's property values onto the tracked row by name.
                    // Only values that differ are marked modified, so the UPDATE touches changed
                    // columns only.
                    context.Entry(data_row).CurrentValues.SetValues(p_DeliveryChargeByPostCode);
                    await context.SaveChangesAsync();
                    return p_DeliveryChargeByPostCode;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<DeliveryChargeByPostCode> Delete(DeliveryChargeByPostCode p_DeliveryChargeByPostCode)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    var data_row = context.DeliveryChargeByPostCodes.Find(p_DeliveryChargeByPostCode.Id);  //find if exists
                    if (data_row == null) //if not, return
                        return null;
                    // The flag is set on the caller's own object, so it stays true for the caller
                    // even if the save below throws.
                    p_DeliveryChargeByPostCode.IsDeleted = true;
                    context.Entry(data_row).CurrentValues.SetValues(p_DeliveryChargeByPostCode);
                    await context.SaveChangesAsync();
                    return p_DeliveryChargeByPostCode;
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
