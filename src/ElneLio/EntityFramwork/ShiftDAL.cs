/*
 * Reads and writes Shift rows, each tied to a register, an opening user and optionally a closing
 * user, using a fresh DataContext per call. A shift with no CloseTime counts as open. Deletion
 * only sets IsDeleted, and GetShifts filters those rows out. Insert and Update copy the related
 * objects' Ids into Id properties and null out the navigations on the caller's object before
 * saving, so Register and OpenUser must be set on entry and are gone afterwards. Errors are
 * reported through GlobalModels.FoundExceptionUI and turned into an empty list, a blank Shift or
 * null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Common.MVVM;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.Options;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
    public class ShiftDAL
    {

        /// <summary>
        /// p_IsOpen true filters to open shifts and false to closed ones. Navigation
        /// properties are not included, so Register, OpenUser and CloseUser are not loaded by this
        /// query.
        /// </summary>
        public static async Task<List<Shift>> GetShifts(int? p_RegisterId = null, bool? p_IsOpen = null)
        {
            try
            {
                using (DataContext l_Context = new DataContext())
                {


                    IQueryable<Shift> l_Query = l_Context.Shifts;
                    l_Query = l_Query.Where(x => x.IsDeleted == false);
                    if (p_RegisterId != null)
                    {
                        l_Query = l_Query.Where(x => x.Register.Id == p_RegisterId);
                    }
                    if (p_IsOpen != null)
                    {
                        // Open means CloseTime is null. For example, p_IsOpen false returns only
                        // shifts that have been closed.
                        l_Query = p_IsOpen.Value ? l_Query.Where(x => x.CloseTime == null) : l_Query.Where(x => x.CloseTime != null);
                    }


                    return await
                        l_Query.ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Shift>();
            }


        }

        public static async Task<Shift> GetShiftById(int p_Id)
        {
            try
            {
                using (DataContext l_Context = new DataContext())
                {
                    // Returns null when no shift has the Id, while the error path returns a new
                    // blank Shift. Deleted shifts are not filtered out here.
                    return (await l_Context.Shifts
                        .Where(x => x.Id == p_Id)
                        .Include(x => x.OpenUser)
                         .Include(x => x.CloseUser)
                       .Include(x => x.Register)
                       .ToListAsync())
                        .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new Shift();
            }


        }

        public static async Task<Shift> Insert(Shift p_Shift)
        {
            try
            {

                // Only the Ids are kept, so that Add does not also mark the attached Register and
                // OpenUser as new rows. A null Register or OpenUser throws here, and the method
                // returns null.
                p_Shift.RegisterId = p_Shift.Register.Id;
                p_Shift.Register = null;

                p_Shift.OpenUserId = p_Shift.OpenUser.Id;
                p_Shift.OpenUser = null;



                using (DataContext l_Context = new DataContext())
                {
                    l_Context.Set<Shift>().Add(p_Shift);
                    await l_Context.SaveChangesAsync();
                    return p_Shift;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }

        public static async Task<Shift> Update(Shift p_Shift)
        {
            try
            {
                p_Shift.RegisterId = p_Shift.Register.Id;
                p_Shift.Register = null;


                p_Shift.OpenUserId = p_Shift.OpenUser.Id;
                p_Shift.OpenUser = null;

                // CloseUser is optional. When it is null, the CloseUserId already on p_Shift is
                // kept as is.
                if (p_Shift.CloseUser != null)
                {

                 
                p_Shift.CloseUserId = p_Shift.CloseUser.Id;
                 p_Shift.CloseUser = null;
                }

                using (DataContext l_Context = new DataContext())
                {
                    // Find returns null when no row has the Id, and Update then returns null
                    // without saving. Otherwise SetValues copies the Ids and every other scalar
                    // property onto the row.
                    Shift l_ExistingShift = l_Context.Shifts.Find(p_Shift.Id);
                    if (l_ExistingShift == null)
                    {
                        return null;
                    }

                    l_Context.Entry(l_ExistingShift).CurrentValues.SetValues(p_Shift);
                    await l_Context.SaveChangesAsync();
                    return p_Shift;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }

        }


        public static async Task<Shift> Delete(Shift p_Shift)
        {
            try
            {
                using (DataContext l_Context = new DataContext())
                {


                    Shift l_ExistingShift = l_Context.Shifts.Find(p_Shift.Id);
                    if (l_ExistingShift == null)
                    {
                        return null;
                    }

                    // The flag is set on the caller's object, and then all of its scalar values
                    // are copied onto the row, so any other unsaved edits in p_Shift are saved
                    // too. Navigations are not copied into Ids here, so the foreign keys saved are
                    // the Id values p_Shift already carries.
                    p_Shift.IsDeleted = true;

                    l_Context.Entry(l_ExistingShift).CurrentValues.SetValues(p_Shift);

                    await l_Context.SaveChangesAsync();
                    return p_Shift;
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
