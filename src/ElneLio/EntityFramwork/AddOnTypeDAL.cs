/*
 * Reads and writes add-on type rows, opening a new DataContext in each static method. The list
 * query returns only rows not flagged IsDeleted, ordered by Position, and Delete sets that flag
 * instead of removing the row. After saving, Insert and Update pass the type's id to
 * SentinelWebPortal.SyncAddOnTypesOnline, while Delete does not. Every method hands any exception
 * to GlobalModels.FoundExceptionUI and returns an empty list or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using ElneLio.Services;

namespace ElneLio.EntityFramwork
{
    public class AddOnTypeDAL
    {
        public static async Task<List<AddOnType>> GetAddOnTypes()
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    return await db.AddOnTypes.Where(x => x.IsDeleted == false).OrderBy(x => x.Position).ToListAsync();
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return new List<AddOnType>();
            }
        }

        /// <summary>
        /// Returns null when the id is absent or on error.
        /// </summary>
        public static async Task<AddOnType> GetAddOnTypeById(int p_Id)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    // The query is materialized before FirstOrDefault, so a lookup by id yields at
                    // most one row. The IsDeleted flag is not checked, so deleted types are
                    // returned too.
                    return (await db.AddOnTypes.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<AddOnType> Insert(AddOnType p_AddOnType)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    db.Set<AddOnType>().Add(p_AddOnType);
                    await db.SaveChangesAsync();
                    // After saving, the Id holds the key the store generated, so the sync call
                    // gets the real id.
                    SentinelWebPortal.SyncAddOnTypesOnline(new List<int> { p_AddOnType.Id });
                    return p_AddOnType;
                }
            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<AddOnType> Update(AddOnType p_AddOnType)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    // Find looks in the context's tracker first and then in the database. Because
                    // the context is new, the lookup always ends up in the database.
                    var l_AddOnType = db.AddOnTypes.Find(p_AddOnType.Id);

                    if (l_AddOnType == null)
                        return null;

                    // SetValues copies every scalar property from the caller's object, so fields
                    // the caller left at their defaults overwrite the stored values.
                    db.Entry(l_AddOnType).CurrentValues.SetValues(p_AddOnType);
                    await db.SaveChangesAsync();
                    SentinelWebPortal.SyncAddOnTypesOnline(new List<int> { p_AddOnType.Id });

                    return p_AddOnType;
                }

            }
            catch (Exception e)
            {
                GlobalModels.FoundExceptionUI(e, true);
                return null;
            }
        }

        public static async Task<AddOnType> Delete(AddOnType p_AddOnType)
        {
            try
            {
                using (DataContext db = new DataContext())
                {
                    var l_AddOnType = db.AddOnTypes.Find(p_AddOnType.Id);

                    if (l_AddOnType == null)
                        return null;

                    // This is a soft delete: the row stays in place and GetAddOnTypes stops
                    // returning it. The caller's object is changed and returned.
                    p_AddOnType.IsDeleted = true;

                    db.Entry(l_AddOnType).CurrentValues.SetValues(p_AddOnType);
                    await db.SaveChangesAsync();

                    return p_AddOnType;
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
