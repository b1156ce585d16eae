/*
 * Reads and writes Notification rows through a new DataContext per call, soft-deleting by setting
 * IsDeleted rather than removing rows. Each method catches any exception, hands it to
 * GlobalModels.FoundExceptionUI with true and returns a fallback. The list read returns an empty
 * list, the lookup a blank Notification, and the writes null.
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
    public class NotificationDAL
    {
        public async static Task<List<Notification>> GetNotifications()
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // Only notifications with IsDeleted false are listed.
                    return await dataContext.Notifications.Where(x => x.IsDeleted == false).ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<Notification>();
            }
        }

        public async static Task<Notification> GetNotificationById(int p_Id)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // Matches on Id regardless of IsDeleted. Gives null when absent, but a blank
                    // Notification when the query throws.
                    return (await dataContext.Notifications.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new Notification();
            }
        }

        public async static Task<Notification> Insert(Notification p_Notification)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // After the save, any store-generated key is set on p_Notification, which is
                    // returned as the inserted entity.
                    dataContext.Set<Notification>().Add(p_Notification);
                    await dataContext.SaveChangesAsync();
                    return p_Notification;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public async static Task<Notification> Update(Notification p_Notification)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    // Returns null without saving when the Id is not in the table. Otherwise
                    // SetValues copies p_Notification's matching property values onto the tracked
                    // row, and only changed columns are written.
                    Notification dbNotification = dataContext.Notifications.Find(p_Notification.Id);
                    if (dbNotification == null)
                    {
                        return null;
                    }
                    dataContext.Entry(dbNotification).CurrentValues.SetValues(p_Notification);
                    await dataContext.SaveChangesAsync();
                    return p_Notification;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public async static Task<Notification> Delete(Notification p_Notification)
        {
            try
            {
                using (DataContext dataContext = new())
                {
                    Notification dbNotification = dataContext.Notifications.Find(p_Notification.Id);
                    if (dbNotification == null)
                    {
                        return null;
                    }
                    // The flag is set on the caller's object before copying, so IsDeleted stays
                    // true on it even if the save throws. The row itself remains in the table.
                    p_Notification.IsDeleted = true;
                    dataContext.Entry(dbNotification).CurrentValues.SetValues(p_Notification);
                    await dataContext.SaveChangesAsync();
                    return p_Notification;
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
