/*
 * Reads and writes SpecialInstruction rows through Entity Framework Core, and each method opens
 * and disposes its own DataContext. Any exception is passed to GlobalModels.FoundExceptionUI and
 * turned into an empty list or null, so callers cannot tell a failure from a missing row. Delete
 * is a soft delete that sets IsDeleted, and GetSpecialInstructions filters those rows out.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
    public class SpecialInstructionDAL
    {
        public static async Task<List<SpecialInstruction>> GetSpecialInstructions()
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // Rows with IsDeleted set by Delete are excluded here.
                    return await dataContext.SpecialInstructions.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // An empty list on failure looks the same as a table with no active rows.
                return new List<SpecialInstruction>();
            }
        }
        public static async Task<SpecialInstruction> GetSpecialInstructionById(int p_Id)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    // Unlike the list query, this does not check IsDeleted, so a soft-deleted item
                    // can still be loaded by id; FirstOrDefault yields null when no row matches.
                    return (await dataContext.SpecialInstructions.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On error this returns null, as for a missing id.
                return null;
            }
        }
        public static async Task<SpecialInstruction> Insert(SpecialInstruction p_SpecialInstruction)
        {
            try
            {
                using (var dataContext = new DataContext())
                {
                    dataContext.Set<SpecialInstruction>().Add(p_SpecialInstruction);
                    await dataContext.SaveChangesAsync();
                    // The caller's own instance is returned, and SaveChangesAsync fills in any
                    // store-generated key on it.
                    return p_SpecialInstruction;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }
        public static async Task<SpecialInstruction> Update(SpecialInstruction p_SpecialInstruction)
        {
            try
            {
                using (var dataContext = new DataContext())
                {


                    // Find loads the stored row as a tracked entity, so SetValues below can mark
                    // the changed columns for saving.
                    var itemFromDB = dataContext.SpecialInstructions.Find(p_SpecialInstruction.Id);
                    if (itemFromDB == null)
                    {
                        return null;
                    }
                    // Every matching property of the passed object, including IsDeleted,
                    // overwrites the stored values.
                    dataContext.Entry(itemFromDB).CurrentValues.SetValues(p_SpecialInstruction);
                    await dataContext.SaveChangesAsync();
                    return p_SpecialInstruction;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }
        public static async Task<SpecialInstruction> Delete(SpecialInstruction p_SpecialInstruction)
        {
            try
            {
                using (var dataContext = new DataContext())
                {

                    var itemFromDB = dataContext.SpecialInstructions.Find(p_SpecialInstruction.Id);
                    if (itemFromDB == null)
                    {
                        return null;
                    }
                    // The flag is set on the caller's object and the whole object is then copied,
                    // so any other edits on it are saved along with the deletion.
                    p_SpecialInstruction.IsDeleted = true;
                    dataContext.Entry(itemFromDB).CurrentValues.SetValues(p_SpecialInstruction);
                    await dataContext.SaveChangesAsync();
                    return p_SpecialInstruction;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

    }
}
