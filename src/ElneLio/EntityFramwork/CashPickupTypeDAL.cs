/*
 * Lists, looks up, inserts, updates and soft-deletes CashPickupType rows, each call on a fresh
 * DataContext. Exceptions are passed to GlobalModels.FoundExceptionUI and turned into null or an
 * empty list. Unlike CashPickupDAL, nothing here strips navigation properties before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Entities;
using ElneLio.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace ElneLio.EntityFramwork
{
    public class CashPickupTypeDAL
    {
        #region Method

        public static async Task<List<CashPickupType>> GetCashPickupTypes()
        {
            try
            {
                using (var context = new DataContext())
                {
                    // Soft-deleted types are excluded, and an empty list is also what a caught
                    // exception produces.
                    return await context.CashPickupTypes.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<CashPickupType>();
            }
        }
        public static async Task<CashPickupType> GetCashPickupTypeById(int p_Id)
        {
            try
            {
                using (var context = new DataContext())
                {
                    // Does not filter on IsDeleted. Yields null both when no row has this Id and
                    // when an exception is caught.
                    return (await context.CashPickupTypes.Where(x => x.Id == p_Id)
                        .ToListAsync()).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<CashPickupType> Insert(CashPickupType p_CashPickupType)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // The passed object is added as is, and after SaveChangesAsync the same
                    // instance is returned to the caller.
                    dataContext.Set<CashPickupType>().Add(p_CashPickupType);
                    await dataContext.SaveChangesAsync();
                    return p_CashPickupType;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<CashPickupType> Update(CashPickupType p_CashPickupType)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // Find loads the stored row so it is tracked; a missing Id returns null before
                    // any save.
                    var oldCashPickupType = dataContext.CashPickupTypes.Find(p_CashPickupType.Id);
                    if (oldCashPickupType == null)
                    {
                        return null;
                    }

                    // Copies the scalar values of the passed object over the tracked row, so EF
                    // Core updates only the columns that changed.
                    dataContext.Entry(oldCashPickupType).CurrentValues.SetValues(p_CashPickupType);

                    await dataContext.SaveChangesAsync();

                    return p_CashPickupType;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<CashPickupType> Delete(CashPickupType p_CashPickupType)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    var oldCashPickupType = dataContext.CashPickupTypes.Find(p_CashPickupType.Id);
                    if (oldCashPickupType == null)
                    {
                        return null;
                    }

                    // Soft delete that sets the flag on the caller's object, then copies all of
                    // its values, so unrelated pending edits on that object are written as well.
                    p_CashPickupType.IsDeleted = true;

                    dataContext.Entry(oldCashPickupType).CurrentValues.SetValues(p_CashPickupType);

                    await dataContext.SaveChangesAsync();

                    return p_CashPickupType;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }


        #endregion
    }
}
