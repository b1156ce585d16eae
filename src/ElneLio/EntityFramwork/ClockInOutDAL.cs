/*
 * Reads and writes clock-in/clock-out entries, each tied to a user by UserId. Reads skip
 * soft-deleted rows and load the User navigation. Insert and Update copy User.Id into UserId and
 * clear User before saving, then call SentinelWebPortal.SyncClockInOutsOnline with the saved Id.
 * Delete only flags the row as deleted and does not sync. Each method opens its own DataContext
 * and reports exceptions through GlobalModels.FoundExceptionUI.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;
using ElneLio.Services;

namespace ElneLio.EntityFramwork
{
    public class ClockInOutDAL
    {
        public static async Task<List<ClockInOut>> GetClockInOuts(int p_UserId, bool? p_IsOpen = null)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                // The filters are added onto the query and run as one database query at
                // ToListAsync.
                IQueryable<ClockInOut> query = dataContext.ClockInOuts;
                query = query.Where(x => x.UserId == p_UserId);
                query = query.Where(x => x.IsDeleted == false);
                // When the flag is given, true returns entries with no clock-out time and false
                // returns entries that have a clock-out time.
                if (p_IsOpen != null)
                {
                    query = p_IsOpen.Value ? query.Where(x => x.ClockOutTime == null) : query.Where(x => x.ClockOutTime != null);
                }
                query = query.Include(x => x.User);
                return await query.ToListAsync();
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                // Returns an empty list on failure, so callers cannot tell an error from a user
                // with no entries.
                return new List<ClockInOut>();
            }
        }

        public static async Task<ClockInOut> GetClockInOutById(int p_Id)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                // Returns null when no row matches but an empty ClockInOut on an exception;
                // soft-deleted rows are not excluded here.
                return (await dataContext.ClockInOuts.Where(x => x.Id == p_Id).Include(x => x.User).ToListAsync()).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return new ClockInOut();
            }
        }

        public static async Task<ClockInOut> Insert(ClockInOut p_ClockInOut)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                // User must be set on entry. Its Id becomes the foreign key, and the navigation is
                // cleared so that Add tracks only this entry and not the user object with it.
                p_ClockInOut.UserId = p_ClockInOut.User.Id;
                p_ClockInOut.User = null;
                dataContext.Set<ClockInOut>().Add(p_ClockInOut);
                await dataContext.SaveChangesAsync();
                // Called after SaveChangesAsync, so the Id passed is the one that was saved; if
                // the save throws, no sync happens.
                SentinelWebPortal.SyncClockInOutsOnline(new List<int>() { p_ClockInOut.Id });
                return p_ClockInOut;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }

        public static async Task<ClockInOut> Update(ClockInOut p_ClockInOut)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                // As in Insert, User must not be null here; its Id is written to UserId before the
                // values are copied onto the stored row.
                p_ClockInOut.UserId = p_ClockInOut.User.Id;
                p_ClockInOut.User = null;
                var entity = dataContext.ClockInOuts.Find(p_ClockInOut.Id);
                if (entity == null)
                {
                    return null;
                }

                dataContext.Entry(entity).CurrentValues.SetValues(p_ClockInOut);
                await dataContext.SaveChangesAsync();
                SentinelWebPortal.SyncClockInOutsOnline(new List<int>() { p_ClockInOut.Id });
                return p_ClockInOut;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }

        public static async Task<ClockInOut> Delete(ClockInOut p_ClockInOut)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                var entity = dataContext.ClockInOuts.Find(p_ClockInOut.Id);
                if (entity == null)
                {
                    return null;
                }

                // This is a soft delete. The flag is set on the caller's object, and all of that
                // object's values, not just IsDeleted, are copied onto the stored row.
                p_ClockInOut.IsDeleted = true;
                dataContext.Entry(entity).CurrentValues.SetValues(p_ClockInOut);
                await dataContext.SaveChangesAsync();
                return p_ClockInOut;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }
    }
}
