/*
 * Reads and writes Register rows through Entity Framework Core. Each static method uses a fresh
 * DataContext that is disposed before the method returns. Update and Delete look up the stored row
 * by Id and copy the caller's scalar values onto it. Delete only sets IsDeleted, and GetRegisters
 * hides those rows. Exceptions go to GlobalModels.FoundExceptionUI instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using Common.MVVM;

namespace ElneLio.EntityFramwork
{
    public class RegisterDAL
    {
        public static async Task<List<Register>> GetRegisters()
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    return await context.Registers.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Register>();
            }
        }
        /// <summary>
        /// IsDeleted is not checked, so a soft-deleted register can be returned. Null means no
        /// match.
        /// </summary>
        public static async Task<Register> GetRegisterById(int p_Id)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    return (await context.Registers.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                // On error an empty new Register is returned instead of null. Callers that test
                // only for null will treat the failure as a found register.
                return new Register();
            }
        }
        public static async Task<Register> Insert(Register p_Register)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    context.Set<Register>().Add(p_Register);
                    await context.SaveChangesAsync();

                    // Any store-generated key has been written onto p_Register by
                    // SaveChangesAsync.
                    return p_Register;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }
        public static async Task<Register> Update(Register p_Register)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    // Find looks the row up by primary key. A missing Id gives null, and nothing
                    // is saved.
                    var result = context.Registers.Find(p_Register.Id);
                    if (result == null) return null;

                    context.Entry(result).CurrentValues.SetValues(p_Register);
                    await context.SaveChangesAsync();

                    return p_Register;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }
        public static async Task<Register> Delete(Register p_Register)
        {
            try
            {
                using (var context = new EntityFramework.DataContext())
                {
                    var result = context.Registers.Find(p_Register.Id);
                    if (result == null) return null;

                    // The flag is set on the caller's object before copying, so any other changed
                    // fields on it are saved as well.
                    p_Register.IsDeleted = true;
                    context.Entry(result).CurrentValues.SetValues(p_Register);
                    await context.SaveChangesAsync();

                    return p_Register;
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
