/*
 * Reads and writes CashPickup rows through Entity Framework Core. Each static method opens and
 * disposes its own DataContext, so every returned entity is detached. Deletion is soft: rows get
 * IsDeleted set, and the list query skips them. Insert and Update cut the related User, Register
 * and Shift objects down to foreign-key ids before saving. Every method catches any exception,
 * hands it to GlobalModels.FoundExceptionUI and returns a fallback value instead of throwing.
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
    public class CashPickupDAL
    {
        #region Method

        /// <summary>
        /// On error an empty list comes back, so an empty result cannot tell a failure apart from
        /// having no rows.
        /// </summary>
        public static async Task<List<CashPickup>> GetCashPickups()
        {
            try
            {
                using (var context = new DataContext())
                {
                    return await context.CashPickups.Where(x => x.IsDeleted == false)
                      .Include(x => x.User).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<CashPickup>();
            }
        }
        /// <summary>
        /// No IsDeleted filter is applied, so soft-deleted rows are still found. Returns null when
        /// no Id matches, but a blank new CashPickup when an exception is caught.
        /// </summary>
        public static async Task<CashPickup> GetCashPickupById(int p_Id)
        {
            try
            {
                using (var context = new DataContext())
                {
                    return (await context.CashPickups.Where(x => x.Id == p_Id)
                       .Include(x => x.User)
                       .Include(x => x.Shift)
                       .Include(x => x.Register)
                       .ToListAsync()).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new CashPickup();
            }
        }

        public static async Task<CashPickup> Insert(CashPickup p_CashPickup)
        {
            try
            {
                // User and Register must be non-null, because their Ids are read without a check.
                // Either one missing throws inside the try and the method returns null. Shift is
                // optional.
                var TempUser = p_CashPickup.User;

                p_CashPickup.UserId = p_CashPickup.User.Id;
                // Navigations are cleared so Add tracks only this entity; otherwise EF Core would
                // also track the reachable User, Register and Shift as new rows to insert.
                p_CashPickup.User = null;
                p_CashPickup.RegisterId = p_CashPickup.Register.Id;
                p_CashPickup.Register = null;
                if (p_CashPickup.Shift != null)
                {
                    p_CashPickup.ShiftId = p_CashPickup.Shift.Id;
                    p_CashPickup.Shift = null;
                }
                using (var dataContext = new DataContext())
                {
                    dataContext.Set<CashPickup>().Add(p_CashPickup);
                    await dataContext.SaveChangesAsync();

                    // Only User is restored for the caller, while Register and Shift stay null,
                    // with their ids kept in RegisterId and ShiftId.
                    p_CashPickup.User = TempUser;

                    return p_CashPickup;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<CashPickup> Update(CashPickup p_CashPickup)
        {
            try
            {
                // Same id-flattening as Insert, with the same need for a non-null User and
                // Register.
                var TempUser = p_CashPickup.User;

                p_CashPickup.UserId = p_CashPickup.User.Id;
                p_CashPickup.User = null;
                p_CashPickup.RegisterId = p_CashPickup.Register.Id;
                p_CashPickup.Register = null;
                if (p_CashPickup.Shift != null)
                {
                    p_CashPickup.ShiftId = p_CashPickup.Shift.Id;
                    p_CashPickup.Shift = null;
                }

                using (var dataContext = new DataContext())
                {
                    // Loads the stored row into this context; if the Id is unknown, nothing is
                    // saved and the method returns null.
                    var oldCashPickup = dataContext.CashPickups.Find(p_CashPickup.Id);
                    if (oldCashPickup == null)
                    {
                        return null;
                    }

                    // SetValues copies only scalar properties onto the tracked row, so only the
                    // columns that differ are marked modified.
                    dataContext.Entry(oldCashPickup).CurrentValues.SetValues(p_CashPickup);

                    await dataContext.SaveChangesAsync();

                    p_CashPickup.User = TempUser;

                    return p_CashPickup;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<CashPickup> Delete(CashPickup p_CashPickup)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    var oldCashPickup = dataContext.CashPickups.Find(p_CashPickup.Id);
                    if (oldCashPickup == null)
                    {
                        return null;
                    }

                    // The flag is set on the caller's object and then all of its scalar values are
                    // copied, so any other edits on that object are saved too.
                    p_CashPickup.IsDeleted = true;

                    dataContext.Entry(oldCashPickup).CurrentValues.SetValues(p_CashPickup);

                    await dataContext.SaveChangesAsync();

                    return p_CashPickup;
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
