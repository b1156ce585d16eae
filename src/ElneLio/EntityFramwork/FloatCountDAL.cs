/*
 * Holds a single float amount and the time it was last set, read back as the first FloatCount row
 * not flagged as deleted. Insert works as an upsert on the first row in the table. It overwrites
 * that row's amount and time when a row exists, and adds a new row otherwise. Caught exceptions go
 * to GlobalModels.FoundExceptionUI and produce null.
 */
using Common;
using System;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
namespace ElneLio.EntityFramwork
{
    public class FloatCountDAL
    {
        public static async Task<FloatCount> GetFloatCount()
        {
            try
            {
                using (DataContext context = new DataContext())
                    return await context.FloatCounts.Where(x => x.IsDeleted == false).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex);
                return null;
            }
        }
        public static async Task<FloatCount> Insert(double floatValue)
        {
            try
            {
                using (DataContext context = new DataContext())
                {
                    // This lookup does not filter on IsDeleted and has no ordering.
                    var existingFloatCount = await context.FloatCounts.FirstOrDefaultAsync();

                    if (existingFloatCount != null)
                    {
                        existingFloatCount.FloatAmount = floatValue;
                        // DateTime.Now is local time. It is reset on every call, so the value
                        // records the last change, not the first creation.
                        existingFloatCount.CreationTime = DateTime.Now;
                    }
                    else
                    {
                        var newFloatCount = new FloatCount
                        {
                            FloatAmount = floatValue,
                            CreationTime = DateTime.Now,
                        };
                        context.FloatCounts.Add(newFloatCount);
                    }

                    await context.SaveChangesAsync();
                    return existingFloatCount;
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
