/*
 * Lists, fetches, adds, updates and soft-deletes courses, each call in its own DataContext.
 * GetCourses returns only rows whose IsDeleted is false, while GetCourseById returns a row by Id
 * whether or not it is flagged. Update and Delete first look the row up by Id and return null when
 * it is missing. Delete sets IsDeleted on the passed object and copies all its values onto the
 * stored row rather than removing it. Failures are reported through GlobalModels.FoundExceptionUI
 * and yield an empty list or null.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.EntityFramework;

namespace ElneLio.EntityFramwork
{
	public class CourseDAL
	{
		#region Get Data Course
		public static async Task<List<Course>> GetCourses()
		{
			try
			{
			    using DataContext dataContext = new DataContext();
			    return await dataContext.Courses.Where(x => x.IsDeleted == false).ToListAsync();
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				// Returns an empty list on failure, the same result as having no courses.
				return new List<Course>();
			}
		}

        public static async Task<Course> GetCourseById(int p_Id)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                // Yields null when the id is not found or on an exception.
                return (await dataContext.Courses.Where(x => x.Id == p_Id).ToListAsync()).FirstOrDefault(); ;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }
        #endregion

        #region Save
        public static async Task<Course> Insert(Course p_Course)
		{
			try
			{
			    using DataContext dataContext = new DataContext();

				// add the Course to Entity framework
				dataContext.Set<Course>().Add(p_Course);

				// commit changes
				await dataContext.SaveChangesAsync();

				return p_Course;
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return null;
			}
		}
        #endregion

        #region Update
        public static async Task<Course> Update(Course p_Course)
		{
			try
			{
			    using DataContext dataContext = new DataContext();

                var entity = dataContext.Courses.Find(p_Course.Id);
                if (entity == null)
                {
                    return null;
                }

                // Copies every property value from the passed course onto the tracked row, so
                // fields the caller left at their defaults overwrite the stored values too.
                dataContext.Entry(entity).CurrentValues.SetValues(p_Course);
                await dataContext.SaveChangesAsync();
                return p_Course;
			}
			catch (System.Exception e)
			{
				GlobalModels.FoundExceptionUI(e);
				return null;
			}
		}
        #endregion

        #region Delete
        public static async Task<Course> Delete(Course p_Course)
        {
            try
            {
                using DataContext dataContext = new DataContext();
                var entity = dataContext.Courses.Find(p_Course.Id);
                if (entity == null)
                {
                    return null;
                }

                p_Course.IsDeleted = true;
                dataContext.Entry(entity).CurrentValues.SetValues(p_Course);
                await dataContext.SaveChangesAsync();
                return p_Course;
            }
            catch (System.Exception e)
            {
                GlobalModels.FoundExceptionUI(e);
                return null;
            }
        }
        #endregion
    }
}
