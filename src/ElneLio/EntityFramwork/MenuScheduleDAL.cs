/*
 * Reads and writes MenuSchedule rows, each linked to a Menu, through a new DataContext per call,
 * and deletes only by setting IsDeleted. Reads load the linked Menu with Include. Writes copy
 * Menu.Id into MenuId, clear the Menu for the save and put it back on success. Any exception goes
 * to GlobalModels.FoundExceptionUI with true, and a fallback is returned: an empty list, a blank
 * MenuSchedule or null.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace ElneLio.EntityFramwork
{
    public class MenuScheduleDAL
    {
        public async static Task<List<MenuSchedule>> GetMenuSchedules()
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // The IsDeleted filter applies to schedules only, so a schedule whose Menu is
                    // soft-deleted still comes back with that Menu attached.
                    return await dataContext.MenuSchedules.Where(x => x.IsDeleted == false).Include(x => x.Menu).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<MenuSchedule>();
            }
        }

        public async static Task<MenuSchedule> GetMenuScheduleById(int p_Id)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // No IsDeleted filter here. Gives null when the Id is absent, but a blank
                    // MenuSchedule when the query throws.
                    return (await dataContext.MenuSchedules.Where(x => x.Id == p_Id).Include(x => x.Menu).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new MenuSchedule();
            }
        }

        public async static Task<MenuSchedule> Insert(MenuSchedule p_MenuSchedule)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // A null Menu throws here and the catch returns null. MenuId is taken from the
                    // Menu so the link survives clearing the navigation.
                    p_MenuSchedule.MenuId = p_MenuSchedule.Menu.Id;
                    var tempMenu = p_MenuSchedule.Menu;
                    // With Menu cleared, Add tracks only the schedule, so the referenced menu is
                    // not added as a new row. If the save throws, Menu stays null on the caller's
                    // object.
                    p_MenuSchedule.Menu = null;
                    dataContext.Set<MenuSchedule>().Add(p_MenuSchedule);
                    await dataContext.SaveChangesAsync();
                    p_MenuSchedule.Menu = tempMenu;
                    return p_MenuSchedule;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public async static Task<MenuSchedule> Update(MenuSchedule p_MenuSchedule)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    p_MenuSchedule.MenuId = p_MenuSchedule.Menu.Id;
                    var tempMenu = p_MenuSchedule.Menu;
                    p_MenuSchedule.Menu = null;
                    // When no row has this Id, the method returns before Menu is restored, so the
                    // caller's object is left with Menu null.
                    MenuSchedule dbMenuSchedule = dataContext.MenuSchedules.Find(p_MenuSchedule.Id);
                    if (dbMenuSchedule == null)
                    {
                        return null;
                    }
                    // SetValues copies the scalar values, including the MenuId set above, onto the
                    // tracked row.
                    dataContext.Entry(dbMenuSchedule).CurrentValues.SetValues(p_MenuSchedule);
                    await dataContext.SaveChangesAsync();
                    p_MenuSchedule.Menu = tempMenu;
                    return p_MenuSchedule;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public async static Task<MenuSchedule> Delete(MenuSchedule p_MenuSchedule)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    MenuSchedule dbMenuSchedule = dataContext.MenuSchedules.Find(p_MenuSchedule.Id);
                    if (dbMenuSchedule == null)
                    {
                        return null;
                    }
                    // The flag is set on the caller's object before copying. Unlike menus, a
                    // deleted schedule is not sent to the portal.
                    p_MenuSchedule.IsDeleted = true;
                    dataContext.Entry(dbMenuSchedule).CurrentValues.SetValues(p_MenuSchedule);
                    await dataContext.SaveChangesAsync();
                    return p_MenuSchedule;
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
