/*
 * Reads and writes user groups and their rights, opening a new DataContext for each call. Every
 * method catches any exception, reports it through GlobalModels.FoundExceptionUI with a message
 * shown, and returns an empty list, a blank UserGroup or null instead of throwing.
 * GetUserGroupById pads a group's rights with unsaved entries for catalog rights it lacks, and
 * Update later inserts those because their Id is 0. Delete only sets IsDeleted, which
 * GetUserGroups filters out.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using Common.MVVM;
using ElneLio.EntityFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace ElneLio.EntityFramwork
{
    public class UserGroupDAL
    {
        /// <summary>
        /// Returns only groups not flagged as deleted; on failure the caller gets an empty list,
        /// the same result as having no groups.
        /// </summary>
        public static async Task<List<UserGroup>> GetUserGroups()
        {
            try
            {
                using (var context = new DataContext())
                {
                    return await context
                      .UserGroups
                      .Where(x => x.IsDeleted == false)
                      .ToListAsync();
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, showMessage: true);
                return new List<UserGroup>();
            }
        }

        /// <summary>
        /// Does not filter on IsDeleted, so a soft-deleted group can still be loaded by its Id.
        /// </summary>
        public static async Task<UserGroup> GetUserGroupById(int p_Id)
        {
            try
            {
                using (var context = new DataContext())
                {
                    var UserGroup = (await context
                      .UserGroups
                      .Where(x => x.Id == p_Id)
                     
                      .Include(x => x.UserGroupRights)
                      .ToListAsync()).FirstOrDefault();
                    // An unknown Id gives a blank UserGroup rather than null, the same value
                    // returned on error.
                    if (UserGroup == null)
                    {
                        return new UserGroup();
                    }

                    // Adds one right with Id 0 for each catalog entry the group has no right for,
                    // copying the catalog's values. Example: the catalog holds entries 1, 2 and 3
                    // and the stored rights cover 1 and 3, so the result gains a new right for 2.
                    foreach (var catalogRight in GlobalModels.RightCatalogs)
                    {
                        if (!UserGroup.UserGroupRights.Any(x => x.RightCatalogId == catalogRight.Id))
                        {
                            UserGroup.UserGroupRights.Add(new UserGroupRight()
                            {

                                RightCatalogId = catalogRight.Id,
                                Name = catalogRight.Name,
                                GroupHeader = catalogRight.GroupHeader,
                                CanAccess = catalogRight.CanAccess,
                                IsDeleted = catalogRight.IsDeleted

                                ,
                            });
                        }
                    }

                    return UserGroup;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, showMessage: true);
                return new UserGroup();

            }
        }

        /// <summary>
        /// Rights already placed in the group's collection are added along with it. The same
        /// instance is returned so the caller keeps the keys set on save; null means the save
        /// failed.
        /// </summary>
        public static async Task<UserGroup> Insert(UserGroup p_UserGroup)
        {
            try
            {
                using (var context = new DataContext())
                {
                    context.Set<UserGroup>().Add(p_UserGroup);
                    await context.SaveChangesAsync();
                    return p_UserGroup;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, showMessage: true);
                return null;
            }
        }



        /// <summary>
        /// Loads the stored group with its rights and makes it match the incoming one. Scalar
        /// values are copied over, stored rights whose Id is absent are removed, rights with an Id
        /// get their values copied, and rights with Id 0 are added.
        /// </summary>
        public static async Task<UserGroup> Update(UserGroup p_UserGroup)
        {
            try
            {
                using (var context = new DataContext())
                {
                    var existingDbObject = context.UserGroups.Where(x => x.Id == p_UserGroup.Id)
                                                                    .Include(x => x.UserGroupRights)
                                .SingleOrDefault();
                    // Null here means no stored group has this Id, which callers cannot tell apart
                    // from an error.
                    if (existingDbObject == null)
                    {
                        return null;
                    }
                    // Update parent
                    context.Entry(existingDbObject).CurrentValues.SetValues(p_UserGroup);


                    // Delete children
                    foreach (var existingChild in existingDbObject.UserGroupRights.ToList())
                    {
                        // Matching is by Id only, so incoming rights with Id 0 never keep a stored
                        // right from being removed.
                        if (!p_UserGroup.UserGroupRights.Any(c => c.Id == existingChild.Id))
                            context.UserGroupRights.Remove(existingChild);
                    }
                    // Update and Insert children
                    foreach (var UserGroupRight in p_UserGroup.UserGroupRights)
                    {
                        // Id 0 marks a right not yet stored, such as those added by
                        // GetUserGroupById.
                        if (UserGroupRight.Id != 0)
                        {
                            var existingChild = existingDbObject
                                .UserGroupRights
                                .Where(c => c.Id == UserGroupRight.Id)
                                .SingleOrDefault();

                            context.Entry(existingChild).CurrentValues.SetValues(UserGroupRight);
                        }
                        else
                        {
                            existingDbObject.UserGroupRights.Add(UserGroupRight);
                        }
                    }


                    // Removals, updates and inserts are all written in this single save.
                    await context.SaveChangesAsync();

                    return p_UserGroup;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, showMessage: true);
                return null;
            }
        }
        /// <summary>
        /// Soft delete: its rights are left as they are, and every other value on the passed object
        /// is copied to the stored row as well.
        /// </summary>
        public static async Task<UserGroup> Delete(UserGroup p_UserGroup)
        {
            try
            {

                using (var context = new DataContext())
                {

                    var existingDbObject = context.UserGroups.Find(p_UserGroup.Id);
                    if (existingDbObject == null)
                    {
                        return null;
                    }

                    // The caller's object is changed before saving, so it stays flagged even if
                    // the save then fails.
                    p_UserGroup.IsDeleted = true;

                    // Update parent
                    context.Entry(existingDbObject).CurrentValues.SetValues(p_UserGroup);

                    await context.SaveChangesAsync();

                    return p_UserGroup;
                }
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, showMessage: true);
                return null;
            }
        }
    }
}
