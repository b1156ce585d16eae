/*
 * Reads and writes Menu rows through a new DataContext per call, and deletes only by setting
 * IsDeleted. Every method catches any exception, passes it to GlobalModels.FoundExceptionUI with
 * true and returns a fallback instead of throwing: an empty list, a blank Menu or null. Successful
 * writes then pass the menu's Id to SentinelWebPortal.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using ElneLio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace ElneLio.EntityFramwork
{
    public class MenuDAL
    {
        public async static Task<List<Menu>> GetMenus()
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // Only rows with IsDeleted false come back, so soft-deleted menus never appear
                    // in this list.
                    return await dataContext.Menus.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Menu>();
            }
        }

        public async static Task<Menu> GetMenuById(int p_Id)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // Matches on Id whatever IsDeleted is. Gives null when no row has that Id, but
                    // a new blank Menu when the query throws, so null alone does not signal
                    // failure.
                    return (await dataContext.Menus.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new Menu();
            }
        }

        public async static Task<Menu> Insert(Menu p_Menu)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    dataContext.Set<Menu>().Add(p_Menu);
                    // Saving first puts any store-generated key on p_Menu before its Id is sent.
                    // If the portal call throws, the catch returns null although the row is
                    // already saved.
                    await dataContext.SaveChangesAsync();
                    SentinelWebPortal.SyncMenusOnline(new List<int>() { p_Menu.Id });
                    return p_Menu;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public async static Task<Menu> Update(Menu p_Menu)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // Find returns the tracked row. SetValues then copies the matching property
                    // values of p_Menu onto it, so only changed columns are written.
                    Menu menu = dataContext.Menus.Find(p_Menu.Id);
                    if (menu == null)
                    {
                        return null;
                    }
                    dataContext.Entry(menu).CurrentValues.SetValues(p_Menu);
                    await dataContext.SaveChangesAsync();
                    SentinelWebPortal.SyncMenusOnline(new List<int>() { p_Menu.Id });
                    return p_Menu;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public async static Task<Menu> Delete(Menu p_Menu)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    Menu dbMenu = dataContext.Menus.Find(p_Menu.Id);
                    if (dbMenu == null)
                    {
                        return null;
                    }
                    // The flag is set on the caller's object, so it stays set even if the save
                    // throws. For Id 7 the path sent below is "menus/7".
                    p_Menu.IsDeleted = true;
                    dataContext.Entry(dbMenu).CurrentValues.SetValues(p_Menu);
                    await dataContext.SaveChangesAsync();
                    SentinelWebPortal.DeleteProductOnline("menus/" + p_Menu.Id.ToString());
                    return p_Menu;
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
