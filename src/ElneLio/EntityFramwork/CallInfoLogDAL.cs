/*
 * Reads and writes call info log rows, opening a new DataContext in each static method. The list
 * query hides rows flagged IsCleared, can narrow the result to one calendar day, and returns the
 * newest first. Update and Delete both look up the stored row by Id and copy the caller's values
 * onto it. Neither makes a sync call. Every method hands any exception to
 * GlobalModels.FoundExceptionUI and returns an empty list, an empty log or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using Data;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
    public class CallInfoLogDAL
    {
        public static async Task<List<CallInfoLog>> GetCallInfoLogs(DateTime? p_ReceiveDate = null)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    var query = db.CallInfoLogs.AsQueryable();
                    if (p_ReceiveDate != null)
                    {
                        // Only the date parts are compared. A p_ReceiveDate of any time on a given
                        // day matches every log received on that day, from midnight to midnight.
                        query = query.Where(x => x.ReceiveTime.Date == p_ReceiveDate.Value.Date);
                    }
                    // The cleared filter applies whether or not a date is given, so a call with no
                    // date returns all uncleared logs.
                    query = query.Where(x => x.IsCleared == false);
                        return await query.OrderByDescending(x => x.ReceiveTime).ToListAsync();
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return new List<CallInfoLog>();
            }
        }

        public static async Task<CallInfoLog> GetCallInfoLogById(int p_Id)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    // An absent id gives null, while an exception gives an empty CallInfoLog, so
                    // callers can tell the two apart.
                    return (await db.CallInfoLogs.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return new CallInfoLog();
            }
        }

        public static async Task<CallInfoLog> Insert(CallInfoLog p_CallInfoLog)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    db.Set<CallInfoLog>().Add(p_CallInfoLog);
                    await db.SaveChangesAsync();
                    return p_CallInfoLog;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<CallInfoLog> Update(CallInfoLog p_CallInfoLog)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    // If no row has this Id, the method returns null and nothing is saved.
                    var l_CallInfoLog = db.CallInfoLogs.Find(p_CallInfoLog.Id);

                    if (l_CallInfoLog == null)
                        return null;

                    // Every scalar property of the caller's object, including IsCleared, is
                    // written to the stored row.
                    db.Entry(l_CallInfoLog).CurrentValues.SetValues(p_CallInfoLog);
                    await db.SaveChangesAsync();

                    return p_CallInfoLog;
                }

            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<CallInfoLog> Delete(CallInfoLog p_CallInfoLog)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    // No flag is set here. The stored row simply takes whatever values the
                    // caller's object carries, just as in Update.
                    var l_CallInfoLog = db.CallInfoLogs.Find(p_CallInfoLog.Id);

                    if (l_CallInfoLog == null)
                        return null;

                    db.Entry(l_CallInfoLog).CurrentValues.SetValues(p_CallInfoLog);
                    await db.SaveChangesAsync();

                    // The caller's object is returned, not the tracked entity.
                    return p_CallInfoLog;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }
    }
}
