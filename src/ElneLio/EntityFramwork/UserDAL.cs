/*
 * Reads and writes User rows, each method on its own DataContext. Reads load the user's UserGroup,
 * and the list excludes soft-deleted users. Writes set UserGroupId from UserGroup.Id before
 * saving, and Delete marks users as deleted instead of removing them. Every method catches
 * exceptions, passes them to GlobalModels.FoundExceptionUI and returns an empty list or null.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using ElneLio.EntityFramework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElneLio.EntityFramwork
{
    public class UserDAL
    {
        #region Getter 

        /// <summary>
        /// Gets list of Users
        /// </summary>
        /// <returns>Return all the Users</returns>
        public static async Task<List<User>> GetUsers()
        {
            try
            {
                using var dataContext = new DataContext();

                return await dataContext.Users.Where(x => x.IsDeleted == false).Include(x => x.UserGroup).ToListAsync();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return new List<User>();
            }

        }

        /// <summary>
        /// Gets User based on Id
        /// </summary>
        /// <returns>Return user</returns>
        public static async Task<User?> GetUserById(int p_Id)
        {
            try
            {
                using var dataContext = new DataContext();
                // This also returns soft-deleted users; on error it returns null.
                return (await dataContext.Users.Where(x => x.Id == p_Id).Include(x => x.UserGroup).ToListAsync()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        #endregion

        #region Operations

        public static async Task<User> Insert(User p_User)
        {
            try
            {
                // UserGroup is cleared so Add tracks only the user row; it is not restored, so the
                // returned user has UserGroup null. A null UserGroup throws here and yields null.
                p_User.UserGroupId = p_User.UserGroup.Id;
                p_User.UserGroup = null;

                using var dataContext = new DataContext();

                dataContext.Set<User>().Add(p_User);

                await dataContext.SaveChangesAsync();

                return p_User;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<User?> Update(User p_User)
        {
            try
            {
                // Unlike Insert, UserGroup stays set on the caller's object; SetValues below
                // copies property values such as UserGroupId but not navigations.
                p_User.UserGroupId = p_User.UserGroup.Id;

                using var dataContext = new DataContext();

                var existingUser = dataContext.Users.Find(p_User.Id);
                // No stored user with this id gives null, the same value as an error.
                if (existingUser == null) return null;

                dataContext.Entry(existingUser).CurrentValues.SetValues(p_User);
                await dataContext.SaveChangesAsync();

                return p_User;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        public static async Task<User?> Delete(User p_User)
        {
            try
            {
                using var dataContext = new DataContext();

                var existingUser = dataContext.Users.Find(p_User.Id);
                if (existingUser == null) return null;

                // Soft delete: the caller's object is flagged and all its values are copied onto
                // the stored row, so other changes on it are saved too.
                p_User.IsDeleted = true;

                dataContext.Entry(existingUser).CurrentValues.SetValues(p_User);
                await dataContext.SaveChangesAsync();

                return p_User;
            }
            catch (Exception ex)
            {
                GlobalModels.FoundExceptionUI(ex, true);
                return null;
            }
        }

        #endregion        
    }
}
